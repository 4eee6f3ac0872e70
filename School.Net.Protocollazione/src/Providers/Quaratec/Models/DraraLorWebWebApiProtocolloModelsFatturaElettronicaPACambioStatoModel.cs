using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel : IEquatable<DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel>, IValidatableObject
    {
        /// <summary>
        /// Defines Stato
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatoEnum
        {

            /// <summary>
            /// Enum NUOVA for value: NUOVA
            /// </summary>
            [EnumMember(Value = "NUOVA")]
            NUOVA = 1,

            /// <summary>
            /// Enum PROTOCOLLATA for value: PROTOCOLLATA
            /// </summary>
            [EnumMember(Value = "PROTOCOLLATA")]
            PROTOCOLLATA = 2,

            /// <summary>
            /// Enum ACCETTATA for value: ACCETTATA
            /// </summary>
            [EnumMember(Value = "ACCETTATA")]
            ACCETTATA = 3,

            /// <summary>
            /// Enum RIFIUTATA for value: RIFIUTATA
            /// </summary>
            [EnumMember(Value = "RIFIUTATA")]
            RIFIUTATA = 4,

            /// <summary>
            /// Enum DACONTABILIZZARE for value: DACONTABILIZZARE
            /// </summary>
            [EnumMember(Value = "DACONTABILIZZARE")]
            DACONTABILIZZARE = 5,

            /// <summary>
            /// Enum RIFIUTATADACONTABILIZZARE for value: RIFIUTATADACONTABILIZZARE
            /// </summary>
            [EnumMember(Value = "RIFIUTATADACONTABILIZZARE")]
            RIFIUTATADACONTABILIZZARE = 6,

            /// <summary>
            /// Enum CONTABILIZZATA for value: CONTABILIZZATA
            /// </summary>
            [EnumMember(Value = "CONTABILIZZATA")]
            CONTABILIZZATA = 7,

            /// <summary>
            /// Enum RIFIUTATACONTABILIZZATA for value: RIFIUTATACONTABILIZZATA
            /// </summary>
            [EnumMember(Value = "RIFIUTATACONTABILIZZATA")]
            RIFIUTATACONTABILIZZATA = 8
        }

        /// <summary>
        /// Gets or Sets Stato
        /// </summary>
        [DataMember(Name = "stato", EmitDefaultValue = false)]
        public StatoEnum Stato { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel" /> class.
        /// </summary>
        /// <param name="idFatturaElettronica">IdFatturaElettronica.</param>
        /// <param name="stato">Stato.</param>
        public DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel(long? idFatturaElettronica = default(long?), StatoEnum stato = default(StatoEnum))
        {
            // to ensure "idFatturaElettronica" is required (not null)
            if (idFatturaElettronica == null)
            {
                // Only idFatturaElettronica is enforced, and a null value throws
                // InvalidDataException before any property is set. The protected parameterless
                // constructor marked JsonConstructor lets Json.NET build instances without this
                // check.
                throw new InvalidDataException("idFatturaElettronica is a required property for DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel and cannot be null");
            }
            else
            {
                this.IdFatturaElettronica = idFatturaElettronica;
            }
            // stato is not checked. Its default is 0, which matches no named member because the
            // members start at 1. Stato is non-nullable with EmitDefaultValue false, so a 0 value
            // is left out of the serialized JSON.
            this.Stato = stato;
        }

        /// <summary>
        /// Gets or Sets IdFatturaElettronica
        /// </summary>
        [DataMember(Name = "idFatturaElettronica", EmitDefaultValue = false)]
        public long? IdFatturaElettronica { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel {\n");
            sb.Append("  IdFatturaElettronica: ").Append(IdFatturaElettronica).Append("\n");
            // An undefined value such as 0 prints as its number, because enum ToString falls back
            // to the numeric value.
            sb.Append("  Stato: ").Append(Stato).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // StringEnumConverter on StatoEnum writes Stato as its EnumMember text, for example
            // "PROTOCOLLATA" rather than 2.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel instances are equal
        /// </summary>
        /// <param name="other">Instance of DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsFatturaElettronicaPACambioStatoModel other)
        {
            if (other == null)
                return false;

            // Stato is non-nullable, so it is compared directly with no null check.
            return
                (
                    this.IdFatturaElettronica == other.IdFatturaElettronica ||
                    this.IdFatturaElettronica != null &&
                    this.IdFatturaElettronica.Equals(other.IdFatturaElettronica)
                ) &&
                (
                    this.Stato == other.Stato ||
                    this.Stato.Equals(other.Stato)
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
                int hash = 41;
                if (this.IdFatturaElettronica != null)
                    hash = hash * 59 + this.IdFatturaElettronica.GetHashCode();
                // Stato is always folded in, even when it is 0. Example: IdFatturaElettronica 7
                // and Stato NUOVA (1) give (41 * 59 + 7) * 59 + 1 = 143135.
                hash = hash * 59 + this.Stato.GetHashCode();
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
            // Yields nothing. The null check on idFatturaElettronica in the public constructor is
            // the only check this type makes.
            yield break;
        }
    }
}
