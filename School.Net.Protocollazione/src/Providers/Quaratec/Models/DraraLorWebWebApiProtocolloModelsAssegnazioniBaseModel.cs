using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RestSharp;
using System.Runtime.Serialization;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{

    /// <summary>
    /// Under DataContract, only DataMember members are serialized, each keyed by its Name and not
    /// by the property name. ErrorList and IsOk have private setters and no constructor parameter,
    /// so callers cannot assign them and a new instance leaves them null.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAssegnazioniBaseModel : IEquatable<DraraLorWebWebApiProtocolloModelsAssegnazioniBaseModel>, IValidatableObject
    {
        // <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAssegnazioniBaseModel" /> class.
        /// </summary>
        /// <param name="idAssegnazione">idAssegnazione.</param>
        /// <param name="note">note.</param>
        public DraraLorWebWebApiProtocolloModelsAssegnazioniBaseModel(long? idAssegnazione = default, string note = default)
        {
            IdAssegnazione = idAssegnazione;
            Note = note;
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
            sb.Append("class DraraLorWebWebApiProtocolloModelsAssegnazioniBaseModel {\n");
            sb.Append("  IdAssegnazione: ").Append(IdAssegnazione).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            // A Dictionary appends as its type name, not its entries. A null member appends
            // nothing, so the value after the colon is empty.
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
            // EmitDefaultValue = false drops null members from the JSON. IsOk = false is still
            // written, because only null is the default for bool?.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return Equals(input as DraraLorWebWebApiProtocolloModelsAssegnazioniBaseModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAssegnazioniBaseModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAssegnazioniBaseModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAssegnazioniBaseModel input)
        {
            if (input == null)
                return false;

            // Two nulls compare equal through ==. ErrorList compares entry by entry in enumeration
            // order, and a null ErrorList never equals an empty one.
            return
                (
                    this.IdAssegnazione == input.IdAssegnazione ||
                    (this.IdAssegnazione != null &&
                    this.IdAssegnazione.Equals(input.IdAssegnazione))
                ) &&
                (
                    this.Note == input.Note ||
                    (this.Note != null &&
                    this.Note.Equals(input.Note))
                ) &&
                (
                    this.ErrorList == input.ErrorList ||
                    this.ErrorList != null &&
                    input.ErrorList != null &&
                    this.ErrorList.SequenceEqual(input.ErrorList)
                ) &&
                (
                    this.IsOk == input.IsOk ||
                    (this.IsOk != null &&
                     this.IsOk.Equals(input.IsOk))
                );

        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Integer arithmetic here is unchecked, so a large sum wraps instead of throwing. Null
            // members are skipped: IdAssegnazione = 5 alone gives 41 * 59 + 5 = 2424, and all null
            // gives 41.
            var hashCode = 41;

            if (this.IdAssegnazione != null)
                hashCode = hashCode * 59 + this.IdAssegnazione.GetHashCode();

            if (this.Note != null)
                hashCode = hashCode * 59 + this.Note.GetHashCode();

            if (this.ErrorList != null)
                hashCode = hashCode * 59 + this.ErrorList.GetHashCode();

            // IsOk = false still adds a step, since false hashes to 0. IsOk = false alone gives 41
            // * 59 = 2419, not 41. All members are mutable, so changing one after the instance is
            // stored in a hashed collection leaves it under the old hash.
            if (this.IsOk != null)
                hashCode = hashCode * 59 + this.IsOk.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are checked, so validation passes for every combination of values,
            // including all null.
            yield break;
        }
    }
}
