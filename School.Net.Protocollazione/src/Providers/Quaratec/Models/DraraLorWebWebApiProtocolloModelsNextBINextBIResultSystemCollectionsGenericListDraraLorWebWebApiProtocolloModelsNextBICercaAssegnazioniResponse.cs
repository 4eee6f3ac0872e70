using System;
using System.Linq;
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
    /// DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse
    /// </summary>
    [DataContract]
    public partial class DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse : IEquatable<DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets ResultType
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum ResultTypeEnum
        {
            /// <summary>
            /// Enum OK for value: OK
            /// </summary>
            [EnumMember(Value = "OK")]
            OK = 1,

            /// <summary>
            /// Enum Abort for value: Abort
            /// </summary>
            [EnumMember(Value = "Abort")]
            Abort = 2,

            /// <summary>
            /// Enum Retry for value: Retry
            /// </summary>
            [EnumMember(Value = "Retry")]
            Retry = 3
        }

        /// <summary>
        /// Gets or Sets ResultType
        /// </summary>
        [DataMember(Name = "resultType", EmitDefaultValue = false)]
        public ResultTypeEnum? ResultType { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse" /> class.
        /// </summary>
        /// <param name="resultType">resultType.</param>
        /// <param name="resultDescription">resultDescription.</param>
        /// <param name="result">result.</param>
        /// <param name="totalCount">totalCount.</param>
        public DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse(ResultTypeEnum? resultType = default(ResultTypeEnum?), string resultDescription = default(string), List<DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse> result = default(List<DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse>), int? totalCount = default(int?))
        {
            // There is no validation, so every value may be null. Null members are dropped on
            // serialization because EmitDefaultValue is false.
            ResultType = resultType;
            ResultDescription = resultDescription;
            Result = result;
            TotalCount = totalCount;
        }

        /// <summary>
        /// Gets or Sets ResultDescription
        /// </summary>
        [DataMember(Name = "resultDescription", EmitDefaultValue = false)]
        public string ResultDescription { get; set; }

        /// <summary>
        /// Gets or Sets Result
        /// </summary>
        [DataMember(Name = "result", EmitDefaultValue = false)]
        public List<DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse> Result { get; set; }

        /// <summary>
        /// Gets or Sets TotalCount
        /// </summary>
        [DataMember(Name = "totalCount", EmitDefaultValue = false)]
        public int? TotalCount { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse {\n");
            // A null ResultType or TotalCount appends nothing after its label.
            sb.Append("  ResultType: ").Append(ResultType).Append("\n");
            sb.Append("  ResultDescription: ").Append(ResultDescription).Append("\n");
            // Appending a list writes the list type's ToString, which gives the type name rather
            // than its items.
            sb.Append("  Result: ").Append(Result).Append("\n");
            sb.Append("  TotalCount: ").Append(TotalCount).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // StringEnumConverter writes ResultType as its EnumMember text, such as "Retry",
            // rather than its number. Null members are omitted.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // An argument of another type, or null, becomes null through the as cast and ends in
            // false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse input)
        {
            if (input == null)
                return false;

            // Two null nullable members count as equal. String comparison is ordinal and
            // case-sensitive. Result needs the same items in the same order, so a null list and an
            // empty list are unequal.
            return 
                (
                    this.ResultType == input.ResultType ||
                    (this.ResultType.Equals(input.ResultType))
                ) && 
                (
                    this.ResultDescription == input.ResultDescription ||
                    (this.ResultDescription != null &&
                    this.ResultDescription.Equals(input.ResultDescription))
                ) && 
                (
                    this.Result == input.Result ||
                    this.Result != null &&
                    input.Result != null &&
                    this.Result.SequenceEqual(input.Result)
                ) && 
                (
                    this.TotalCount == input.TotalCount ||
                    (this.TotalCount.Equals(input.TotalCount))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Without unchecked, a checked build would throw on overflow here.
            unchecked // Overflow is fine, just wrap
            {
                // The seed is 41 and the factor is 59, and null members are skipped. With
                // ResultType = Abort (underlying 2) and TotalCount = 3 only: (41 * 59 + 2) * 59 +
                // 3 = 2421 * 59 + 3 = 142842.
                int hashCode = 41;
                if (ResultType != null)
                    hashCode = hashCode * 59 + this.ResultType.GetHashCode();
                if (ResultDescription != null)
                    hashCode = hashCode * 59 + this.ResultDescription.GetHashCode();
                if (Result != null)
                    hashCode = hashCode * 59 + this.Result.GetHashCode();
                if (TotalCount != null)
                    hashCode = hashCode * 59 + this.TotalCount.GetHashCode();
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
            // No rule is enforced, so validation always passes.
            yield break;
        }
    }
}
