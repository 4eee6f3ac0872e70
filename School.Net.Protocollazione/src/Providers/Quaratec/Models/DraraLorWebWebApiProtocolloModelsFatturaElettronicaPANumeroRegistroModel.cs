using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsFatturaElettronicaPANumeroRegistroModel
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsFatturaElettronicaPANumeroRegistroModel : IEquatable<DraraLorWebWebApiProtocolloModelsFatturaElettronicaPANumeroRegistroModel>, IValidatableObject
    {
        /// <summary>
        /// Defines ResultType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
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
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFatturaElettronicaPANumeroRegistroModel" /> class.
        /// </summary>
        /// <param name="anno">Anno.</param>
        /// <param name="numeroRegistro">NumeroRegistro.</param>
        /// <param name="resultType">ResultType.</param>
        /// <param name="resultDescription">ResultDescription.</param>
        public DraraLorWebWebApiProtocolloModelsFatturaElettronicaPANumeroRegistroModel(int? anno = default(int?), int? numeroRegistro = default(int?), ResultTypeEnum? resultType = default(ResultTypeEnum?), string resultDescription = default(string))
        {
            // Nothing is required, so all four values may be null. Null members are omitted from
            // the JSON because EmitDefaultValue is false.
            this.Anno = anno;
            this.NumeroRegistro = numeroRegistro;
            this.ResultType = resultType;
            this.ResultDescription = resultDescription;
        }

        /// <summary>
        /// Gets or Sets Anno
        /// </summary>
        [DataMember(Name = "anno", EmitDefaultValue = false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Gets or Sets NumeroRegistro
        /// </summary>
        [DataMember(Name = "numeroRegistro", EmitDefaultValue = false)]
        public int? NumeroRegistro { get; set; }

        /// <summary>
        /// Gets or Sets ResultDescription
        /// </summary>
        [DataMember(Name = "resultDescription", EmitDefaultValue = false)]
        public string ResultDescription { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsFatturaElettronicaPANumeroRegistroModel {\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  NumeroRegistro: ").Append(NumeroRegistro).Append("\n");
            // ResultType is nullable, so a missing result prints an empty value rather than a
            // default member.
            sb.Append("  ResultType: ").Append(ResultType).Append("\n");
            sb.Append("  ResultDescription: ").Append(ResultDescription).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // StringEnumConverter on ResultTypeEnum writes ResultType as its EnumMember text, such
            // as "Retry" instead of 3.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as DraraLorWebWebApiProtocolloModelsFatturaElettronicaPANumeroRegistroModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsFatturaElettronicaPANumeroRegistroModel instances are equal
        /// </summary>
        /// <param name="other">Instance of DraraLorWebWebApiProtocolloModelsFatturaElettronicaPANumeroRegistroModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsFatturaElettronicaPANumeroRegistroModel other)
        {
            if (other == null)
                return false;

            // Each field matches when both are null or the values are equal. A null ResultType
            // never equals one that is set.
            return
                (
                    this.Anno == other.Anno ||
                    this.Anno != null &&
                    this.Anno.Equals(other.Anno)
                ) &&
                (
                    this.NumeroRegistro == other.NumeroRegistro ||
                    this.NumeroRegistro != null &&
                    this.NumeroRegistro.Equals(other.NumeroRegistro)
                ) &&
                (
                    this.ResultType == other.ResultType ||
                    this.ResultType != null &&
                    this.ResultType.Equals(other.ResultType)
                ) &&
                (
                    this.ResultDescription == other.ResultDescription ||
                    this.ResultDescription != null &&
                    this.ResultDescription.Equals(other.ResultDescription)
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
                // Start at 41 and add each non-null field after multiplying by 59, in declaration
                // order. Example: Anno 3 and NumeroRegistro 10 give (41 * 59 + 3) * 59 + 10 =
                // 142908.
                int hash = 41;
                if (this.Anno != null)
                    hash = hash * 59 + this.Anno.GetHashCode();
                if (this.NumeroRegistro != null)
                    hash = hash * 59 + this.NumeroRegistro.GetHashCode();
                // ResultType hashes as its numeric value, 1 to 3 for the named members.
                if (this.ResultType != null)
                    hash = hash * 59 + this.ResultType.GetHashCode();
                if (this.ResultDescription != null)
                    hash = hash * 59 + this.ResultDescription.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields nothing, so validation through IValidatableObject always passes for this
            // type.
            yield break;
        }
    }
}
