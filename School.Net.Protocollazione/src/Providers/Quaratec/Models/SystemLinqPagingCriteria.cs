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
    /// Page size and page number for a paged query. JSON names come from the DataMember attributes,
    /// and members left null are dropped. No range is enforced on either value.
    /// </summary>
    [DataContract]
    public class SystemLinqPagingCriteria : IEquatable<SystemLinqPagingCriteria>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SystemLinqPagingCriteria" /> class.
        /// </summary>
        public SystemLinqPagingCriteria(int? itemsPerPage = default, int? pageNumber = default)
        {
            ItemsPerPage = itemsPerPage;
            PageNumber = pageNumber;
        }
        /// <summary>
        /// Gets or Sets ItemsPerPage
        /// </summary>
        [DataMember(Name="itemsPerPage", EmitDefaultValue=false)]
        public int? ItemsPerPage { get; set; }

        /// <summary>
        /// Gets or Sets PageNumber
        /// </summary>
        [DataMember(Name="pageNumber", EmitDefaultValue=false)]
        public int? PageNumber { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class SystemLinqPagingCriteria {\n");
            sb.Append("  ItemsPerPage: ").Append(ItemsPerPage).Append("\n");
            sb.Append("  PageNumber: ").Append(PageNumber).Append("\n");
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
            return this.Equals(input as SystemLinqPagingCriteria);
        }

        /// <summary>
        /// Returns true if SystemLinqPagingCriteria instances are equal
        /// </summary>
        /// <param name="input">Instance of SystemLinqPagingCriteria to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(SystemLinqPagingCriteria input)
        {
            if (input == null)
                return false;

            // Two nulls or equal numbers match. A null on only one side makes the pair unequal.
            return 
                (
                    this.ItemsPerPage == input.ItemsPerPage ||
                    (this.ItemsPerPage != null &&
                    this.ItemsPerPage.Equals(input.ItemsPerPage))
                ) && 
                (
                    this.PageNumber == input.PageNumber ||
                    (this.PageNumber != null &&
                    this.PageNumber.Equals(input.PageNumber))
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
                // Worked value: ItemsPerPage 20 and PageNumber 3 give (41 * 59 + 20) * 59 + 3 =
                // 143904. Null members are skipped, so (20, null) and (null, 20) both hash to 2439
                // while Equals still tells them apart.
                int hashCode = 41;
                if (this.ItemsPerPage != null)
                    hashCode = hashCode * 59 + this.ItemsPerPage.GetHashCode();
                if (this.PageNumber != null)
                    hashCode = hashCode * 59 + this.PageNumber.GetHashCode();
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
