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
    /// Both members are nullable. A null GetByteArray is omitted from the JSON, while false is sent
    /// explicitly.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsCercaAllegatoRequest : IEquatable<DraraLorWebWebApiProtocolloModelsCercaAllegatoRequest>, IValidatableObject
    {
        // <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsCercaAllegatoRequest" /> class.
        /// </summary>
        /// <param name="idAllegato">idAllegato.</param>
        /// <param name="getByteArray">getByteArray.</param>
        public DraraLorWebWebApiProtocolloModelsCercaAllegatoRequest(long? idAllegato = default, bool? getByteArray = default)
        {
            IdAllegato = idAllegato;
            GetByteArray = getByteArray;
        }

        /// <summary>
        /// Gets or Sets IdAllegato
        /// </summary>
        [DataMember(Name = "idAllegato", EmitDefaultValue = false)]
        public long? IdAllegato { get; set; }
        /// <summary>
        /// Gets or Sets GetByteArray
        /// </summary>
        [DataMember(Name = "getByteArray", EmitDefaultValue = false)]
        public bool? GetByteArray { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsCercaAllegatoRequest {\n");
            sb.Append("  IdAllegato: ").Append(IdAllegato).Append("\n");
            sb.Append("  GetByteArray: ").Append(GetByteArray).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // IdAllegato = 12 with GetByteArray null serializes to an object holding only
            // idAllegato.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return Equals(input as DraraLorWebWebApiProtocolloModelsCercaAllegatoRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsCercaAllegatoRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsCercaAllegatoRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsCercaAllegatoRequest input)
        {
            if (input == null)
                return false;

            // A request with GetByteArray null does not equal one with GetByteArray false, even
            // with the same IdAllegato.
            return
                (
                    this.IdAllegato == input.IdAllegato ||
                    (this.IdAllegato != null &&
                    this.IdAllegato.Equals(input.IdAllegato))
                ) &&
                (
                    this.GetByteArray == input.GetByteArray ||
                    (this.GetByteArray != null &&
                     this.GetByteArray.Equals(input.GetByteArray))
                );

        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // IdAllegato = 12 with GetByteArray = true gives (41 * 59 + 12) * 59 + 1 = 2431 * 59 +
            // 1 = 143430.
            var hashCode = 41;

            if (this.IdAllegato != null)
                hashCode = hashCode * 59 + this.IdAllegato.GetHashCode();

            if (this.GetByteArray != null)
                hashCode = hashCode * 59 + this.GetByteArray.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Validation never reports an error, even when IdAllegato is null.
            yield break;
        }
    }
}
