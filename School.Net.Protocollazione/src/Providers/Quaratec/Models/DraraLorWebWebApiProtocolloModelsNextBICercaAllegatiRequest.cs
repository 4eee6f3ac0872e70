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
    /// CercaAllegatiRequest
    /// </summary>
    [DataContract]
        public class DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiRequest :  IEquatable<DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiRequest>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the<see cref="DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiRequest" /> class.
        /// </summary>
        /// <param name="dataInserimentoDal">DataInserimentoDal (default to null).</param>
        /// <param name="dataInserimentoAl">DataInserimentoAl (default to null).</param>
        /// <param name="anno">Anno (default to null).</param>
        /// <param name="currentPage">CurrentPage (default to null).</param>
        /// <param name="pageSize">PageSize (default to null).</param>
        public DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiRequest(DateTime? dataInserimentoDal = default(DateTime?), DateTime? dataInserimentoAl = default(DateTime?), int? anno = default(int?), int? currentPage = default(int?), int? pageSize = default(int?))
        {
            // The arguments are stored as given. No relation between DataInserimentoDal and
            // DataInserimentoAl, and no range for CurrentPage or PageSize, is enforced by this
            // class.
            this.DataInserimentoDal = dataInserimentoDal;
            this.DataInserimentoAl = dataInserimentoAl;
            this.Anno = anno;
            this.CurrentPage = currentPage;
            this.PageSize = pageSize;
        }
        

        /// <summary>
        /// Gets or Sets DataInserimentoDal
        /// </summary>
        [DataMember(Name="dataInserimentoDal", EmitDefaultValue=false)]
        public DateTime? DataInserimentoDal { get; set; }

        /// <summary>
        /// Gets or Sets DataInserimentoAl
        /// </summary>
        [DataMember(Name="dataInserimentoAl", EmitDefaultValue=false)]
        public DateTime? DataInserimentoAl { get; set; }

        /// <summary>
        /// Gets or Sets Anno
        /// </summary>
        [DataMember(Name="anno", EmitDefaultValue=false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Gets or Sets CurrentPage
        /// </summary>
        [DataMember(Name="currentPage", EmitDefaultValue=false)]
        public int? CurrentPage { get; set; }

        /// <summary>
        /// Gets or Sets PageSize
        /// </summary>
        [DataMember(Name="pageSize", EmitDefaultValue=false)]
        public int? PageSize { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // For logs only. The dates are formatted with the current culture, and null members
            // show as an empty value.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiRequest {\n");
            sb.Append("  DataInserimentoDal: ").Append(DataInserimentoDal).Append("\n");
            sb.Append("  DataInserimentoAl: ").Append(DataInserimentoAl).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  CurrentPage: ").Append(CurrentPage).Append("\n");
            sb.Append("  PageSize: ").Append(PageSize).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Only DataMember properties are written, under their camel-case names. A null member
            // is omitted, but CurrentPage = 0 or PageSize = 0 is written, since EmitDefaultValue
            // compares against null for nullable members.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Anything that is not this type, including null, ends up as a null argument and gives
            // false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsNextBICercaAllegatiRequest input)
        {
            // A null argument is never equal.
            if (input == null)
                return false;

            // Members match when both are null or both are equal. DateTime equality looks at ticks
            // only and ignores Kind, so a UTC and a local value with the same ticks count as the
            // same bound.
            return 
                (
                    this.DataInserimentoDal == input.DataInserimentoDal ||
                    (this.DataInserimentoDal != null &&
                    this.DataInserimentoDal.Equals(input.DataInserimentoDal))
                ) && 
                (
                    this.DataInserimentoAl == input.DataInserimentoAl ||
                    (this.DataInserimentoAl != null &&
                    this.DataInserimentoAl.Equals(input.DataInserimentoAl))
                ) && 
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) && 
                (
                    this.CurrentPage == input.CurrentPage ||
                    (this.CurrentPage != null &&
                    this.CurrentPage.Equals(input.CurrentPage))
                ) && 
                (
                    this.PageSize == input.PageSize ||
                    (this.PageSize != null &&
                    this.PageSize.Equals(input.PageSize))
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
                // This mirrors Equals so that equal requests hash alike. With all members null the
                // result is 41. Because null members add no step, Anno = 2 alone and CurrentPage =
                // 2 alone both give 41 * 59 + 2 = 2421, although the two instances are not equal.
                int hashCode = 41;
                // The steps are order-sensitive, so moving a line changes every hash computed
                // afterwards. A request must not be mutated while it is a key in a dictionary or
                // set.
                if (this.DataInserimentoDal != null)
                    hashCode = hashCode * 59 + this.DataInserimentoDal.GetHashCode();
                if (this.DataInserimentoAl != null)
                    hashCode = hashCode * 59 + this.DataInserimentoAl.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                if (this.CurrentPage != null)
                    hashCode = hashCode * 59 + this.CurrentPage.GetHashCode();
                if (this.PageSize != null)
                    hashCode = hashCode * 59 + this.PageSize.GetHashCode();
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
            // This always yields no results, so even a zero or negative PageSize passes
            // validation.
            yield break;
        }
    }
}
