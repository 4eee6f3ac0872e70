using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;



namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// CercaAllegatiResponse
    /// </summary>
    [DataContract]
        public class DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiResponse :  IEquatable<DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the<see cref="DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiResponse" /> class.
        /// </summary>
        /// <param name="id">Id (default to null).</param>
        /// <param name="idPratica">IdPratica (default to null).</param>
        /// <param name="anno">Anno (default to null).</param>
        /// <param name="dataInserimento">DataInserimento (default to null).</param>
        /// <param name="fascicolato">Fascicolato (default to null).</param>
        public DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiResponse(long? id = default(long?), long? idPratica = default(long?), int? anno = default(int?), DateTime? dataInserimento = default(DateTime?), bool? fascicolato = default(bool?))
        {
            // No value is checked. Members left null are omitted when the instance is serialized.
            this.Id = id;
            this.IdPratica = idPratica;
            this.Anno = anno;
            this.DataInserimento = dataInserimento;
            this.Fascicolato = fascicolato;
        }
        

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }

        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public long? IdPratica { get; set; }

        /// <summary>
        /// Gets or Sets Anno
        /// </summary>
        [DataMember(Name="anno", EmitDefaultValue=false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Gets or Sets DataInserimento
        /// </summary>
        [DataMember(Name="dataInserimento", EmitDefaultValue=false)]
        public DateTime? DataInserimento { get; set; }

        /// <summary>
        /// Gets or Sets Fascicolato
        /// </summary>
        [DataMember(Name="fascicolato", EmitDefaultValue=false)]
        public bool? Fascicolato { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // For logs only. Fascicolato prints as True or False, a null member prints as nothing,
            // and DataInserimento uses the current culture.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiResponse {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  DataInserimento: ").Append(DataInserimento).Append("\n");
            sb.Append("  Fascicolato: ").Append(Fascicolato).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serialization follows the DataMember names. EmitDefaultValue=false drops only null
            // members, so Fascicolato = false is still written and stays distinguishable from a
            // missing value.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // An object of another type, or null, becomes null through as and yields false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiResponse input)
        {
            // A null argument is never equal.
            if (input == null)
                return false;

            // Members match when both are null or both are equal. A null Fascicolato never equals
            // false, and DataInserimento compares by ticks, ignoring Kind.
            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) && 
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) && 
                (
                    this.DataInserimento == input.DataInserimento ||
                    (this.DataInserimento != null &&
                    this.DataInserimento.Equals(input.DataInserimento))
                ) && 
                (
                    this.Fascicolato == input.Fascicolato ||
                    (this.Fascicolato != null &&
                    this.Fascicolato.Equals(input.Fascicolato))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // This uses the same members as Equals, so equal instances hash alike. With all
                // members null the result is 41. With only Fascicolato set, true gives 41 * 59 + 1
                // = 2420 and false gives 41 * 59 + 0 = 2419, so null, false and true all differ.
                int hashCode = 41;
                // A long hash folds its upper and lower halves together, so with only Id = 1 the
                // result is also 2420.
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                if (this.DataInserimento != null)
                    hashCode = hashCode * 59 + this.DataInserimento.GetHashCode();
                if (this.Fascicolato != null)
                    hashCode = hashCode * 59 + this.Fascicolato.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // This always yields nothing, so validation accepts every instance.
            yield break;
        }
    }
}
