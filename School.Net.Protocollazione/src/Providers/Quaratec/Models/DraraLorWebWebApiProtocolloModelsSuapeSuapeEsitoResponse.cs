using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Reflection.Emit;
 

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// SuapeEsitoResponse
    /// </summary>
    [DataContract(Name = "DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse")]
    public class DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse : IEquatable<DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse" /> class.
        /// </summary>
        /// <param name="valore">valore.</param>
        public DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse(bool? valore = default(bool?))
        {
            // Valore is three-state. EmitDefaultValue=false drops it from JSON only when null,
            // since null is the default of bool?, so false is still written as "valore": false.
            this.Valore = valore;
        }
        
        /// <summary>
        /// Gets or Sets Valore
        /// </summary>
        [DataMember(Name="valore", EmitDefaultValue=false)]
        public bool? Valore { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse {\n");
            sb.Append("  Valore: ").Append(Valore).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse input)
        {
            if (input == null)
                return false;

            // Null matches only null, so null compared against false is unequal.
            return 
                (
                    this.Valore == input.Valore ||
                    (this.Valore != null &&
                    this.Valore.Equals(input.Valore))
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
                // Worked values: a null Valore gives 41, false gives 41 * 59 + 0 = 2419, and true
                // gives 41 * 59 + 1 = 2420.
                int hashCode = 41;
                if (this.Valore != null)
                    hashCode = hashCode * 59 + this.Valore.GetHashCode();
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
            // No rule is checked, so even a response with Valore null passes validation.
            yield break;
        }
    }

}
