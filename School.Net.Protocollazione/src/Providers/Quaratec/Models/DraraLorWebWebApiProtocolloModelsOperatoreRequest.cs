using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using OpenAPIDateConverter = School.Net.Protocollazione.Providers.Quaratec.Client.OpenAPIDateConverter;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsOperatoreRequest
    /// </summary>
    [DataContract]
    public partial class DraraLorWebWebApiProtocolloModelsOperatoreRequest : IEquatable<DraraLorWebWebApiProtocolloModelsOperatoreRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsOperatoreRequest" /> class.
        /// </summary>
        /// <param name="id">id (required).</param>
        /// <param name="codiceLivelloOrganigramma">codiceLivelloOrganigramma (required).</param>
        [JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsOperatoreRequest() { }
        /// <summary>
        /// JSON deserialization goes through the protected constructor marked JsonConstructor, so
        /// these null checks run only when code calls this constructor directly. The public setters
        /// can still set either value to null afterwards.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsOperatoreRequest(long? id = default(long?), string codiceLivelloOrganigramma = default(string))
        {
            // to ensure "id" is required (not null)
            if (id == null)
            {
                // Id is checked first, so a call with both arguments null reports only id.
                // InvalidDataException comes from System.IO, which is why that namespace is
                // imported.
                throw new InvalidDataException("id is a required property for DraraLorWebWebApiProtocolloModelsOperatoreRequest and cannot be null");
            }
            else
            {
                this.Id = id;
            }
            // to ensure "codiceLivelloOrganigramma" is required (not null)
            if (codiceLivelloOrganigramma == null)
            {
                // Only null is rejected here, so an empty string passes.
                throw new InvalidDataException("codiceLivelloOrganigramma is a required property for DraraLorWebWebApiProtocolloModelsOperatoreRequest and cannot be null");
            }
            else
            {
                this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            }
        }
        
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long? Id { get; set; }

        /// <summary>
        /// Gets or Sets CodiceLivelloOrganigramma
        /// </summary>
        [DataMember(Name = "codiceLivelloOrganigramma", EmitDefaultValue = false)]
        public string CodiceLivelloOrganigramma { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsOperatoreRequest {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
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
            // An argument of another type, or null, becomes null through the as cast and yields
            // false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsOperatoreRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsOperatoreRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsOperatoreRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsOperatoreRequest input)
        {
            if (input == null)
                return false;

            // Id uses lifted equality, so two null Ids count as equal. The code compares ordinally
            // and case-sensitively.
            return 
                (
                    this.Id == input.Id ||
                    (this.Id.Equals(input.Id))
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Without unchecked, a checked build would throw once the product overflows.
            unchecked // Overflow is fine, just wrap
            {
                // The seed is 41 and the factor is 59, and null members add nothing. With Id = 7
                // and a null code: 41 * 59 + 7 = 2426. A long of 7 hashes to 7 because its high 32
                // bits are zero.
                int hashCode = 41;
                if (Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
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
            // No check is made, so validating this type always succeeds.
            yield break;
        }
    }
}
