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
    /// DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse : IEquatable<DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse>, IValidatableObject
    {
        /// <summary>
        /// Defines ResultType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ResultTypeEnum
        {
            /// <summary>
            /// Enum OK for "OK"
            /// </summary>
            [EnumMember(Value = "OK")]
            OK = 1,

            /// <summary>
            /// Enum Abort for "Abort"
            /// </summary>
            [EnumMember(Value = "Abort")]
            Abort = 2,

            /// <summary>
            /// Enum Retry for "Retry"
            /// </summary>
            [EnumMember(Value = "Retry")]
            Retry = 3
        }

        /// <summary>
        /// Gets or Sets ResultType
        /// </summary>
        [DataMember(Name="resultType", EmitDefaultValue=false)]
        public ResultTypeEnum? ResultType { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse" /> class.
        /// </summary>
        /// <param name="resultType">ResultType.</param>
        /// <param name="resultDescription">ResultDescription.</param>
        /// <param name="result">Result.</param>
        /// <param name="totalCount">TotalCount.</param>
        public DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse(ResultTypeEnum? resultType = default(ResultTypeEnum?), string resultDescription = default(string), List<DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse> result = default(List<DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse>), int? totalCount = default(int?))
        {
            // The list reference is stored directly, not copied, so the caller and this instance
            // share the same list. Omitted arguments leave the member null.
            this.ResultType = resultType;
            this.ResultDescription = resultDescription;
            this.Result = result;
            this.TotalCount = totalCount;
        }

        /// <summary>
        /// Gets or Sets ResultDescription
        /// </summary>
        [DataMember(Name="resultDescription", EmitDefaultValue=false)]
        public string ResultDescription { get; set; }

        /// <summary>
        /// Gets or Sets Result
        /// </summary>
        [DataMember(Name="result", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse> Result { get; set; }

        /// <summary>
        /// Gets or Sets TotalCount
        /// </summary>
        [DataMember(Name="totalCount", EmitDefaultValue=false)]
        public int? TotalCount { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse {\n");
            // ResultType shows its enum name. Result shows the list type name, not the contained
            // items.
            sb.Append("  ResultType: ").Append(ResultType).Append("\n");
            sb.Append("  ResultDescription: ").Append(ResultDescription).Append("\n");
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
            // ResultType is written through StringEnumConverter as "OK", "Abort" or "Retry". Null
            // members are skipped because EmitDefaultValue is false, but TotalCount = 0 is kept.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Null or a non-matching type becomes null through the as cast, so the result is
            // false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsNextBINextBIResultSystemCollectionsGenericListDraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse input)
        {
            if (input == null)
                return false;

            // Result matches only if both lists are null, or both are non-null with equal items in
            // the same order. An empty list never equals a null one.
            return 
                (
                    this.ResultType == input.ResultType ||
                    (this.ResultType != null &&
                    this.ResultType.Equals(input.ResultType))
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
                    (this.TotalCount != null &&
                    this.TotalCount.Equals(input.TotalCount))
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
                // Seed 41, multiplied by 59 before each non-null member's hash is added, wrapping
                // on overflow. For example, with only TotalCount = 1 set: 41 * 59 + 1 = 2420.
                int hashCode = 41;
                if (this.ResultType != null)
                    hashCode = hashCode * 59 + this.ResultType.GetHashCode();
                if (this.ResultDescription != null)
                    hashCode = hashCode * 59 + this.ResultDescription.GetHashCode();
                if (this.Result != null)
                    hashCode = hashCode * 59 + this.Result.GetHashCode();
                if (this.TotalCount != null)
                    hashCode = hashCode * 59 + this.TotalCount.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        System.Collections.Generic.IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No checks run here, so validating this type or its Result items through this method
            // yields no errors.
            yield break;
        }
    }

}
