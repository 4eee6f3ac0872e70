using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// One sort criterion: direction plus key selector. JSON member names come from the DataMember
    /// attributes, and EmitDefaultValue=false drops members left null.
    /// </summary>
    [DataContract]
    public class SystemLinqOrderCriteriaDraraLorBLProtocolloModelsWorklistFatturaRifiutataModel : IEquatable<SystemLinqOrderCriteriaDraraLorBLProtocolloModelsWorklistFatturaRifiutataModel>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SystemLinqOrderCriteriaDraraLorBLProtocolloModelsWorklistFatturaRifiutataModel" /> class.
        /// </summary>
        public SystemLinqOrderCriteriaDraraLorBLProtocolloModelsWorklistFatturaRifiutataModel(bool? ascending = default, SystemLinqExpressionsExpressionSystemFuncDraraLorBLProtocolloModelsWorklistFatturaRifiutataModelSystemObject keySelector = default)
        {
            Ascending = ascending;
            KeySelector = keySelector;
        }
        /// <summary>
        /// Gets or Sets Ascending
        /// </summary>
        [DataMember(Name="ascending", EmitDefaultValue=false)]
        public bool? Ascending { get; set; }

        /// <summary>
        /// Gets or Sets KeySelector
        /// </summary>
        [DataMember(Name="keySelector", EmitDefaultValue=false)]
        public SystemLinqExpressionsExpressionSystemFuncDraraLorBLProtocolloModelsWorklistFatturaRifiutataModelSystemObject KeySelector { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class SystemLinqOrderCriteriaDraraLorBLProtocolloModelsWorklistFatturaRifiutataModel {\n");
            sb.Append("  Ascending: ").Append(Ascending).Append("\n");
            sb.Append("  KeySelector: ").Append(KeySelector).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // An argument that is not this type or a subclass becomes null through the as cast, so
            // the result is false.
            return this.Equals(input as SystemLinqOrderCriteriaDraraLorBLProtocolloModelsWorklistFatturaRifiutataModel);
        }

        /// <summary>
        /// Returns true if SystemLinqOrderCriteriaDraraLorBLProtocolloModelsWorklistFatturaRifiutataModel instances are equal
        /// </summary>
        /// <param name="input">Instance of SystemLinqOrderCriteriaDraraLorBLProtocolloModelsWorklistFatturaRifiutataModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(SystemLinqOrderCriteriaDraraLorBLProtocolloModelsWorklistFatturaRifiutataModel input)
        {
            if (input == null)
                return false;

            // For each member, the first test covers two nulls or equal values, and otherwise the
            // member's own Equals decides. A null on only one side makes the pair unequal.
            return 
                (
                    this.Ascending == input.Ascending ||
                    (this.Ascending != null &&
                    this.Ascending.Equals(input.Ascending))
                ) && 
                (
                    this.KeySelector == input.KeySelector ||
                    (this.KeySelector != null &&
                    this.KeySelector.Equals(input.KeySelector))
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
                // Worked values: Ascending true with no KeySelector gives 41 * 59 + 1 = 2420,
                // false gives 2419, and null leaves 41. Both setters are public, so an instance
                // changed while held as a dictionary or set key will not be found again.
                int hashCode = 41;
                if (this.Ascending != null)
                    hashCode = hashCode * 59 + this.Ascending.GetHashCode();
                if (this.KeySelector != null)
                    hashCode = hashCode * 59 + this.KeySelector.GetHashCode();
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
            // No rules are declared, so DataAnnotations validation of this object always succeeds.
            yield break;
        }
    }
}
