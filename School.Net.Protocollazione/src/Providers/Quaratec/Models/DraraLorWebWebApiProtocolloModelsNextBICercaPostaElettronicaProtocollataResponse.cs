using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// One certified mail row returned by the search, keyed by practice id and year. Null members
    /// are omitted when it is serialized back to JSON.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsNextBICercaPostaElettronicaProtocollataResponse :  IEquatable<DraraLorWebWebApiProtocolloModelsNextBICercaPostaElettronicaProtocollataResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsNextBICercaPostaElettronicaProtocollataResponse" /> class.
        /// </summary>
        /// <param name="idPratica">idPratica.</param>
        /// <param name="anno">anno.</param>
        /// <param name="dataConsegna">dataConsegna.</param>
        /// <param name="indirizzoEmail">indirizzoEmail.</param>
        public DraraLorWebWebApiProtocolloModelsNextBICercaPostaElettronicaProtocollataResponse(long? idPratica = default(long?), int? anno = default(int?), DateTime? dataConsegna = default(DateTime?), string indirizzoEmail = default(string))
        {
            // Values are stored without checks. A field missing from the response stays null.
            this.IdPratica = idPratica;
            this.Anno = anno;
            this.DataConsegna = dataConsegna;
            this.IndirizzoEmail = indirizzoEmail;
        }
        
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
        /// Gets or Sets DataConsegna
        /// </summary>
        [DataMember(Name="dataConsegna", EmitDefaultValue=false)]
        public DateTime? DataConsegna { get; set; }

        /// <summary>
        /// Gets or Sets IndirizzoEmail
        /// </summary>
        [DataMember(Name="indirizzoEmail", EmitDefaultValue=false)]
        public string IndirizzoEmail { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null member prints as an empty value after its label.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsNextBICercaPostaElettronicaProtocollataResponse {\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  DataConsegna: ").Append(DataConsegna).Append("\n");
            sb.Append("  IndirizzoEmail: ").Append(IndirizzoEmail).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Uses the DataMember names and skips null members.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any object of another type compares as unequal instead of throwing.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsNextBICercaPostaElettronicaProtocollataResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsNextBICercaPostaElettronicaProtocollataResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsNextBICercaPostaElettronicaProtocollataResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsNextBICercaPostaElettronicaProtocollataResponse input)
        {
            if (input == null)
                return false;

            // Members match when both are null or equal. IndirizzoEmail compares ordinally, so
            // addresses that differ only in letter case are unequal.
            return 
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
                    this.DataConsegna == input.DataConsegna ||
                    (this.DataConsegna != null &&
                    this.DataConsegna.Equals(input.DataConsegna))
                ) && 
                (
                    this.IndirizzoEmail == input.IndirizzoEmail ||
                    (this.IndirizzoEmail != null &&
                    this.IndirizzoEmail.Equals(input.IndirizzoEmail))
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
                // With only IdPratica = 7 set, the hash is 41 * 59 + 7 = 2426, because a small
                // non-negative long hashes to its own value.
                var hashCode = 41;
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                if (this.DataConsegna != null)
                    hashCode = hashCode * 59 + this.DataConsegna.GetHashCode();
                if (this.IndirizzoEmail != null)
                    hashCode = hashCode * 59 + this.IndirizzoEmail.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // This yields no results, so a row with every member null is still valid.
            yield break;
        }
    }

}
