using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using OpenAPIDateConverter = School.Net.Protocollazione.Providers.Quaratec.Client.OpenAPIDateConverter;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest : IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets TipoInvioProtocollo
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TipoInvioProtocolloEnum
        {
            /// <summary>
            /// Enum A for "A"
            /// </summary>
            [EnumMember(Value = "A")]
            A = 1,
            /// <summary>
            /// Enum CC for "CC"
            /// </summary>
            [EnumMember(Value = "CC")]
            CC = 2
        }

        /// <summary>
        /// Gets or Sets TipoInvioProtocollo
        /// </summary>
        [DataMember(Name = "tipoInvioProtocollo", EmitDefaultValue = false)]
        public TipoInvioProtocolloEnum? TipoInvioProtocollo { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest" /> class.
        /// </summary>
        /// <param name="tipoInvioProtocollo">tipoInvioProtocollo.</param>
        /// <param name="indirizzo">indirizzo.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest(TipoInvioProtocolloEnum? tipoInvioProtocollo = default(TipoInvioProtocolloEnum?), string indirizzo = default(string))
        {
            // Both arguments default to null, so a call with no arguments gives an instance whose
            // ToJson output is an empty JSON object. Each DataMember has EmitDefaultValue = false,
            // which drops null members.
            this.TipoInvioProtocollo = tipoInvioProtocollo;
            this.Indirizzo = indirizzo;
        }

        /// <summary>
        /// Gets or Sets Indirizzo
        /// </summary>
        [DataMember(Name = "indirizzo", EmitDefaultValue = false)]
        public string Indirizzo { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest {\n");
            sb.Append("  TipoInvioProtocollo: ").Append(TipoInvioProtocollo).Append("\n");
            sb.Append("  Indirizzo: ").Append(Indirizzo).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft follows the DataContract attributes here. Only DataMember properties are
            // written, under their lower-camel names, and null ones are left out.
            // TipoInvioProtocollo is written as its EnumMember text "A" or "CC", never as 1 or 2.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest input)
        {
            if (input == null)
                return false;

            // A null field equals only null. Indirizzo is compared ordinally and case-sensitively,
            // so "abc" and "ABC" are unequal.
            return 
                (
                    this.TipoInvioProtocollo == input.TipoInvioProtocollo ||
                    (this.TipoInvioProtocollo != null &&
                    this.TipoInvioProtocollo.Equals(input.TipoInvioProtocollo))
                ) && 
                (
                    this.Indirizzo == input.Indirizzo ||
                    (this.Indirizzo != null &&
                    this.Indirizzo.Equals(input.Indirizzo))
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
                // Each non-null field multiplies the running value by 59 and then adds its own
                // hash, and null fields are skipped. With only Indirizzo set, the result is 41 *
                // 59 + h = 2419 + h. Reordering the fields changes every hash.
                int hashCode = 41;
                if (this.TipoInvioProtocollo != null)
                    hashCode = hashCode * 59 + this.TipoInvioProtocollo.GetHashCode();
                if (this.Indirizzo != null)
                    hashCode = hashCode * 59 + this.Indirizzo.GetHashCode();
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
            // No rules are enforced, so every instance validates, including one with both fields
            // null.
            yield break;
        }
    }

}
