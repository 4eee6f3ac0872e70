using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace School.Net.Protocollazione.Providers.Quaratec.Models { 
    /// <summary>
    /// Dati relativi al codice dell&#39;AOO
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsCodiceAooWSModel :  IEquatable<DraraLorWebWebApiProtocolloModelsCodiceAooWSModel>, IValidatableObject
    {
        /// <summary>
        /// Every argument is optional and unchecked. With no parameterless constructor, Newtonsoft
        /// uses this one when reading JSON, and fields absent from the payload stay null.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsCodiceAooWSModel(long? id = default(long?), string codice = default(string), string descrizione = default(string))
        {
            this.Id = id;
            this.Codice = codice;
            this.Descrizione = descrizione;
        }

        /// <summary>
        /// Id dell&#39;AOO
        /// </summary>
        /// <value>Id dell&#39;AOO</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }
        /// <summary>
        /// Codice dell&#39;AOO
        /// </summary>
        /// <value>Codice dell&#39;AOO</value>
        [DataMember(Name="codice", EmitDefaultValue=false)]
        public string Codice { get; set; }
        /// <summary>
        /// Descrizione dell&#39;AOO
        /// </summary>
        /// <value>Descrizione dell&#39;AOO</value>
        [DataMember(Name="descrizione", EmitDefaultValue=false)]
        public string Descrizione { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsCodiceAooWSModel {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Codice: ").Append(Codice).Append("\n");
            sb.Append("  Descrizione: ").Append(Descrizione).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Null properties are left out of the output, so a model with every property null
            // serializes as an empty object.
            return JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsCodiceAooWSModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsCodiceAooWSModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsCodiceAooWSModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsCodiceAooWSModel input)
        {
            if (input == null)
                return false;

            // The string fields use ==, which is an ordinal, case-sensitive comparison: codes A1
            // and a1 are not equal.
            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.Codice == input.Codice ||
                    (this.Codice != null &&
                    this.Codice.Equals(input.Codice))
                ) && 
                (
                    this.Descrizione == input.Descrizione ||
                    (this.Descrizione != null &&
                    this.Descrizione.Equals(input.Descrizione))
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
                // Example: Id = 1 with both strings null gives 41 * 59 + 1 = 2420. String hash
                // codes are not guaranteed to be the same across processes, so these values should
                // not be stored or sent elsewhere.
                var hashCode = 41;
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.Codice != null)
                    hashCode = hashCode * 59 + this.Codice.GetHashCode();
                if (this.Descrizione != null)
                    hashCode = hashCode * 59 + this.Descrizione.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No checks run, so an instance with every property null still validates.
            yield break;
        }
    }
}
