using System;
using System.IO;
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
    /// Request-side model for one assignee. Newtonsoft honours the DataContract, so only the
    /// DataMember properties are written, under the names given there. Both enums go over the wire
    /// as their EnumMember strings ("Competenza", "Individuo", ...), not as numbers.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAssegnatarioWS : IEquatable<DraraLorWebWebApiProtocolloModelsAssegnatarioWS>, IValidatableObject
    { 
        /// <summary>
        /// Gets or Sets TipoAssegnazione
        /// </summary>
        [DataMember(Name="tipoAssegnazione", EmitDefaultValue=false)]
        public TipoAssegnazioneEnum TipoAssegnazione { get; set; }
        /// <summary>
        /// Gets or Sets TipoAssegnatario
        /// </summary>
        [DataMember(Name="tipoAssegnatario", EmitDefaultValue=false)]
        public TipoAssegnatarioEnum TipoAssegnatario { get; set; }
        /// <summary>
        /// Defines TipoAssegnazioneEnum
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        
        public enum TipoAssegnazioneEnum
        {
            
            /// <summary>
            /// Enum Competenza for value: Competenza
            /// </summary>
            [EnumMember(Value = "Competenza")]
            Competenza = 1,
            
            /// <summary>
            /// Enum Conoscenza for value: Conoscenza
            /// </summary>
            [EnumMember(Value = "Conoscenza")]
            Conoscenza = 2
        }

        /// <summary>
        /// Defines TipoAssegnatarioEnum
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        
        public enum TipoAssegnatarioEnum
        {
            
            /// <summary>
            /// Enum Individuo for value: Individuo
            /// </summary>
            [EnumMember(Value = "Individuo")]
            Individuo = 1,
            
            /// <summary>
            /// Enum Livello for value: Livello
            /// </summary>
            [EnumMember(Value = "Livello")]
            Livello = 2        }

        
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAssegnatarioWS" /> class.
        /// </summary>
        /// <param name="idIndividuoAssegnatario">idIndividuoAssegnatario.</param>
        /// <param name="codiceLivelloOrganigrammaAssegnatario">codiceLivelloOrganigrammaAssegnatario (required).</param>
        /// <param name="tipoAssegnazione">tipoAssegnazione.</param>
        /// <param name="tipoAssegnatario">tipoAssegnatario.</param>
        [JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsAssegnatarioWS() { }
        /// <summary>
        /// Only the code must be non-null; an empty string passes. Enum arguments that are left out
        /// default to 0, which matches no named member because both enums start at 1. With
        /// EmitDefaultValue=false, a 0 enum and a null id are both left out of the JSON.
        /// Deserialization uses the protected parameterless constructor instead, so this null check
        /// does not run for instances read from JSON.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsAssegnatarioWS(long? idIndividuoAssegnatario = default(long?), string codiceLivelloOrganigrammaAssegnatario = default(string), TipoAssegnazioneEnum tipoAssegnazione = default(TipoAssegnazioneEnum), TipoAssegnatarioEnum tipoAssegnatario = default(TipoAssegnatarioEnum))
        {
            // to ensure "codiceLivelloOrganigrammaAssegnatario" is required (not null)
            if (codiceLivelloOrganigrammaAssegnatario == null)
            {
                // InvalidDataException comes from System.IO and is not an ArgumentException, so
                // handlers for argument errors will not catch it. It is thrown before any property
                // is set.
                throw new InvalidDataException("codiceLivelloOrganigrammaAssegnatario is a required property for DraraLorWebWebApiProtocolloModelsAssegnatarioWS and cannot be null");
            }
            else
            {
                this.CodiceLivelloOrganigrammaAssegnatario = codiceLivelloOrganigrammaAssegnatario;
            }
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
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // StringBuilder.Append of a null value appends nothing, so a missing id prints as an
            // empty value after the colon. Enums print their member name, which here matches the
            // EnumMember text.
            sb.Append("class DraraLorWebWebApiProtocolloModelsAssegnatarioWS {\n");
            sb.Append("  IdIndividuoAssegnatario: ").Append(IdIndividuoAssegnatario).Append("\n");
            sb.Append("  CodiceLivelloOrganigrammaAssegnatario: ").Append(CodiceLivelloOrganigrammaAssegnatario).Append("\n");
            sb.Append("  TipoAssegnazione: ").Append(TipoAssegnazione).Append("\n");
            sb.Append("  TipoAssegnatario: ").Append(TipoAssegnatario).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Indented output. Null and zero-valued members are skipped because of
            // EmitDefaultValue=false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The "as" cast yields null for a null argument or one of another type, and the typed
            // overload then returns false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsAssegnatarioWS);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAssegnatarioWS instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAssegnatarioWS to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAssegnatarioWS input)
        {
            if (input == null)
                return false;

            // Each clause treats two nulls as equal and otherwise compares by value. String
            // comparison is ordinal and case-sensitive. This must use the same fields as
            // GetHashCode so that equal instances hash alike.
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
                    (this.TipoAssegnazione != null &&
                    this.TipoAssegnazione.Equals(input.TipoAssegnazione))
                ) && 
                (
                    this.TipoAssegnatario == input.TipoAssegnatario ||
                    (this.TipoAssegnatario != null &&
                    this.TipoAssegnatario.Equals(input.TipoAssegnatario))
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
                // Null fields are skipped, not mixed in. Example: with only
                // IdIndividuoAssegnatario = 5 set (a long's hash is 5 here), the id step gives
                // 41*59 + 5 = 2424. Each enum that follows multiplies by 59 again and adds its
                // numeric value.
                int hashCode = 41;
                if (this.IdIndividuoAssegnatario != null)
                    hashCode = hashCode * 59 + this.IdIndividuoAssegnatario.GetHashCode();
                if (this.CodiceLivelloOrganigrammaAssegnatario != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigrammaAssegnatario.GetHashCode();
                if (this.TipoAssegnazione != null)
                    hashCode = hashCode * 59 + this.TipoAssegnazione.GetHashCode();
                if (this.TipoAssegnatario != null)
                    hashCode = hashCode * 59 + this.TipoAssegnatario.GetHashCode();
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
            // Returns an empty sequence, so DataAnnotations validation always reports this object
            // as valid.
            yield break;
        }
    }

}
