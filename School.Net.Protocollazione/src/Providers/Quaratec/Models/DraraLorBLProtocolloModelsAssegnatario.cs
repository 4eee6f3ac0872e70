using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// 
    /// </summary>
    [DataContract]
    public class DraraLorBLProtocolloModelsAssegnatario : IEquatable<DraraLorBLProtocolloModelsAssegnatario>, IValidatableObject {

        /// <summary>
        /// Defines TipoAssegnatario
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TipoAssegnatarioEnum {
            /// <summary>
            /// Enum Individuo for "Individuo"
            /// </summary>
            [EnumMember(Value = "Individuo")]
            Individuo = 1,

            /// <summary>
            /// Enum LivelloOrganigramma for "LivelloOrganigramma"
            /// </summary>
            [EnumMember(Value = "LivelloOrganigramma")]
            LivelloOrganigramma = 2
        }

        /// <summary>
        /// Gets or Sets TipoAssegnatario
        /// </summary>
        [DataMember(Name="tipoAssegnatario", EmitDefaultValue=false)]
        public TipoAssegnatarioEnum TipoAssegnatario { get; set; }
        /// <summary>
        /// Defines TipoAssegnazione
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TipoAssegnazioneEnum {
            /// <summary>
            /// Enum Competenza for "Competenza"
            /// </summary>
            [EnumMember(Value = "Competenza")]
            Competenza = 1,

            /// <summary>
            /// Enum Conoscenza for "Conoscenza"
            /// </summary>
            [EnumMember(Value = "Conoscenza")]
            Conoscenza = 2
        }

        /// <summary>
        /// Gets or Sets TipoAssegnazione
        /// </summary>
        [DataMember(Name="tipoAssegnazione", EmitDefaultValue=false)]
        public TipoAssegnazioneEnum TipoAssegnazione { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorBLProtocolloModelsAssegnatario" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        protected DraraLorBLProtocolloModelsAssegnatario() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorBLProtocolloModelsAssegnatario" /> class.
        /// </summary>
        /// <param name="idIndividuoAssegnatario">IdIndividuoAssegnatario.</param>
        /// <param name="codiceLivelloOrganigrammaAssegnatario">CodiceLivelloOrganigrammaAssegnatario (required).</param>
        /// <param name="tipoAssegnazione">TipoAssegnazione.</param>
        /// <param name="tipoAssegnatario">TipoAssegnatario.</param>
        public DraraLorBLProtocolloModelsAssegnatario(long? idIndividuoAssegnatario = null, string codiceLivelloOrganigrammaAssegnatario = null, TipoAssegnazioneEnum tipoAssegnazione = default(TipoAssegnazioneEnum), TipoAssegnatarioEnum tipoAssegnatario = default(TipoAssegnatarioEnum)) {
            // to ensure "codiceLivelloOrganigrammaAssegnatario" is required (not null)
            if (codiceLivelloOrganigrammaAssegnatario == null) {
                // Only null is rejected. An empty string passes and is stored as is. The error is
                // an InvalidDataException rather than an ArgumentNullException.
                throw new InvalidDataException("codiceLivelloOrganigrammaAssegnatario is a required property for DraraLorBLProtocolloModelsAssegnatario and cannot be null");
            } else {
                this.CodiceLivelloOrganigrammaAssegnatario = codiceLivelloOrganigrammaAssegnatario;
            }
            // The enum fields are assigned only after the required check, so a failed construction
            // never gets past the throw.
            this.TipoAssegnazione = tipoAssegnazione;
            this.TipoAssegnatario = tipoAssegnatario;
            this.IdIndividuoAssegnatario = idIndividuoAssegnatario;
        }
        
        /// <summary>
        /// Gets or Sets IdIndividuoAssegnatario
        /// </summary>
        [DataMember(Name="idIndividuoAssegnatario", EmitDefaultValue=false)]
        public long? IdIndividuoAssegnatario { get; set; }

        /// <summary>
        /// Gets or Sets CodiceLivelloOrganigrammaAssegnatario
        /// </summary>
        [DataMember(Name="codiceLivelloOrganigrammaAssegnatario", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigrammaAssegnatario { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // The enums print by member name, or as a number if the value is not a defined member.
            StringBuilder sb = new StringBuilder();
            sb.Append("class DraraLorBLProtocolloModelsAssegnatario {\n");
            sb.Append("  IdIndividuoAssegnatario: ").Append(IdIndividuoAssegnatario).Append("\n");
            sb.Append("  CodiceLivelloOrganigrammaAssegnatario: ").Append(CodiceLivelloOrganigrammaAssegnatario).Append("\n");
            sb.Append("  TipoAssegnazione: ").Append(TipoAssegnazione).Append("\n");
            sb.Append("  TipoAssegnatario: ").Append(TipoAssegnatario).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // Any object that is not this type casts to null and compares unequal.
            return this.Equals(input as DraraLorBLProtocolloModelsAssegnatario);
        }

        /// <summary>
        /// Returns true if DraraLorBLProtocolloModelsAssegnatario instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorBLProtocolloModelsAssegnatario to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorBLProtocolloModelsAssegnatario input) {
            // Null input is never equal to an instance.
            if (input == null)
                return false;

            // The two leading fields use the null-aware pattern. The enum fields are value types
            // and cannot be null, so they are compared directly without a guard.
            return 
                (
                    this.IdIndividuoAssegnatario == input.IdIndividuoAssegnatario ||
                    (this.IdIndividuoAssegnatario != null &&
                    this.IdIndividuoAssegnatario.Equals(input.IdIndividuoAssegnatario))
                ) && 
                (
                    this.CodiceLivelloOrganigrammaAssegnatario == input.CodiceLivelloOrganigrammaAssegnatario ||
                    (this.CodiceLivelloOrganigrammaAssegnatario != null &&
                    this.CodiceLivelloOrganigrammaAssegnatario.Equals(input.CodiceLivelloOrganigrammaAssegnatario))
                ) && 
                (
                    this.TipoAssegnazione == input.TipoAssegnazione ||
                    this.TipoAssegnazione.Equals(input.TipoAssegnazione)
                ) && 
                (
                    this.TipoAssegnatario == input.TipoAssegnatario ||
                    this.TipoAssegnatario.Equals(input.TipoAssegnatario)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Wraparound is intended: the running product overflows int for most inputs.
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, multiplier 59. With only the required code set, its hash h gives 41 *
                // 59 + h = 2419 + h before the enum values are mixed in.
                int hashCode = 41;
                if (this.IdIndividuoAssegnatario != null)
                    hashCode = (hashCode * 59) + this.IdIndividuoAssegnatario.GetHashCode();
                if (this.CodiceLivelloOrganigrammaAssegnatario != null)
                    hashCode = (hashCode * 59) + this.CodiceLivelloOrganigrammaAssegnatario.GetHashCode();
                // The enums are always mixed in because they have no null state. Even an unset
                // enum changes the hash, with 0 giving 59 * previous + 0.
                hashCode = (hashCode * 59) + this.TipoAssegnazione.GetHashCode();
                hashCode = (hashCode * 59) + this.TipoAssegnatario.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            // No validation rules exist here, so this always yields an empty sequence. The only
            // enforced requirement is the constructor's null check.
            yield break;
        }
    }

}
