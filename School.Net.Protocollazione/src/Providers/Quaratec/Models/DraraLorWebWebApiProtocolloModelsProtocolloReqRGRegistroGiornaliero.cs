using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace School.Net.Protocollazione.Providers.Quaratec.Models { 
    /// <summary>
    /// Request model with two optional members. With EmitDefaultValue=false a null member is left
    /// out of the payload rather than sent as null. An instance built with no arguments therefore
    /// serializes to an empty JSON object.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroGiornaliero : IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroGiornaliero>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroGiornaliero" /> class.
        /// </summary>
        /// <param name="idRegistroGiornaliero">IdRegistroGiornaliero.</param>
        /// <param name="dataRiferimento">DataRiferimento.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroGiornaliero(long? idRegistroGiornaliero = null, DateTime? dataRiferimento = null)
        {
            // Both arguments default to null, so either member may be omitted independently.
            // Nothing here requires at least one of them.
            this.IdRegistroGiornaliero = idRegistroGiornaliero;
            this.DataRiferimento = dataRiferimento;
        }
        
        /// <summary>
        /// Gets or Sets IdRegistroGiornaliero
        /// </summary>
        [DataMember(Name="idRegistroGiornaliero", EmitDefaultValue=false)]
        public long? IdRegistroGiornaliero { get; set; }
        
        /// <summary>
        /// Gets or Sets DataRiferimento
        /// </summary>
        [DataMember(Name="dataRiferimento", EmitDefaultValue=false)]
        public DateTime? DataRiferimento { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroGiornaliero {\n");
            sb.Append("  IdRegistroGiornaliero: ").Append(IdRegistroGiornaliero).Append("\n");
            sb.Append("  DataRiferimento: ").Append(DataRiferimento).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Json.NET uses the DataMember names, so the keys are "idRegistroGiornaliero" and
            // "dataRiferimento", not the property names.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroGiornaliero);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroGiornaliero instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroGiornaliero to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroGiornaliero input)
        {
            if (input == null)
                return false;

            // Both members compare as nullable values, so null equals null. DateTime equality
            // compares ticks and ignores Kind, so a local time and a UTC time with the same ticks
            // are equal.
            return 
                (
                    this.IdRegistroGiornaliero == input.IdRegistroGiornaliero ||
                    (this.IdRegistroGiornaliero != null &&
                    this.IdRegistroGiornaliero.Equals(input.IdRegistroGiornaliero))
                ) && 
                (
                    this.DataRiferimento == input.DataRiferimento ||
                    (this.DataRiferimento != null &&
                    this.DataRiferimento.Equals(input.DataRiferimento))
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
                // Example: IdRegistroGiornaliero = 3 with DataRiferimento null gives 41 * 59 + 3 =
                // 2422, since a long of 3 hashes to 3.
                int hashCode = 41;
                if (this.IdRegistroGiornaliero != null)
                    hashCode = hashCode * 59 + this.IdRegistroGiornaliero.GetHashCode();
                if (this.DataRiferimento != null)
                    hashCode = hashCode * 59 + this.DataRiferimento.GetHashCode();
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
            // No member carries a constraint, so validation never reports an error.
            yield break;
        }
    }
}
