using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsEvadiAssegnazioneModel
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsEvadiAssegnazioneModel : IEquatable<DraraLorWebWebApiProtocolloModelsEvadiAssegnazioneModel>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsEvadiAssegnazioneModel" /> class.
        /// </summary>
        /// <param name="idAssegnazione">IdAssegnazione.</param>
        /// <param name="note">Note.</param>
        public DraraLorWebWebApiProtocolloModelsEvadiAssegnazioneModel(long? idAssegnazione = default(long?), string note = default(string))
        {
            // Both arguments are optional and stored as given, so a null IdAssegnazione or Note is
            // accepted here. Because EmitDefaultValue is false, a null member is left out of the
            // serialized output.
            this.IdAssegnazione = idAssegnazione;
            this.Note = note;
        }








        /// <summary>
        /// Gets or Sets IdAssegnazione
        /// </summary>
        [DataMember(Name = "idAssegnazione", EmitDefaultValue = false)]
        public long? IdAssegnazione { get; set; }




        /// <summary>
        /// Gets or Sets Note
        /// </summary>
        [DataMember(Name = "note", EmitDefaultValue = false)]
        public string Note { get; set; }




        /// <summary>
        /// Gets or Sets ErrorList
        /// </summary>
        [DataMember(Name = "errorList", EmitDefaultValue = false)]
        public Dictionary<string, string> ErrorList { get; private set; }




        /// <summary>
        /// Gets or Sets IsOk
        /// </summary>
        [DataMember(Name = "isOk", EmitDefaultValue = false)]
        public bool? IsOk { get; private set; }



        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsEvadiAssegnazioneModel {\n");
            sb.Append("  IdAssegnazione: ").Append(IdAssegnazione).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            // ErrorList and IsOk have private setters and the constructor does not set them, so
            // they stay null unless a deserializer fills them. StringBuilder.Append prints the
            // dictionary through its ToString, which gives the type name rather than the entries,
            // and prints nothing for null.
            sb.Append("  ErrorList: ").Append(ErrorList).Append("\n");
            sb.Append("  IsOk: ").Append(IsOk).Append("\n");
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
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A null argument, or one of another type, becomes null through the as cast and
            // compares unequal.
            return this.Equals(obj as DraraLorWebWebApiProtocolloModelsEvadiAssegnazioneModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsEvadiAssegnazioneModel instances are equal
        /// </summary>
        /// <param name="other">Instance of DraraLorWebWebApiProtocolloModelsEvadiAssegnazioneModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsEvadiAssegnazioneModel other)
        {
            if (other == null)
                return false;

            // Each field matches when both sides are null or their values are equal. ErrorList is
            // compared entry by entry in enumeration order with SequenceEqual, so a null
            // dictionary and an empty one are not equal.
            return

                (
                    this.IdAssegnazione == other.IdAssegnazione ||
                    this.IdAssegnazione != null &&
                    this.IdAssegnazione.Equals(other.IdAssegnazione)
                ) &&
                (
                    this.Note == other.Note ||
                    this.Note != null &&
                    this.Note.Equals(other.Note)
                ) &&
                (
                    this.ErrorList == other.ErrorList ||
                    this.ErrorList != null &&
                    other.ErrorList != null &&
                    this.ErrorList.SequenceEqual(other.ErrorList)
                ) &&
                (
                    this.IsOk == other.IsOk ||
                    this.IsOk != null &&
                    this.IsOk.Equals(other.IsOk)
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
                // Starts at 41 and folds in each non-null field, in declaration order, with a
                // factor of 59. Example: with only IdAssegnazione set to 5 the result is 41 * 59 +
                // 5 = 2424. Changing the order of the steps changes every hash.
                int hash = 41;
                if (this.IdAssegnazione != null)
                    hash = hash * 59 + this.IdAssegnazione.GetHashCode();
                if (this.Note != null)
                    hash = hash * 59 + this.Note.GetHashCode();
                if (this.ErrorList != null)
                    hash = hash * 59 + this.ErrorList.GetHashCode();
                if (this.IsOk != null)
                    hash = hash * 59 + this.IsOk.GetHashCode();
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
            // Always yields an empty sequence, so object-level validation never reports errors for
            // this type.
            yield break;
        }
    }
}
