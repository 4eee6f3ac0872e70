using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// 
    /// </summary>
    [DataContract]
    public class DraraLorBLProtocolloModelsClassificazionePraticaWS : IEquatable<DraraLorBLProtocolloModelsClassificazionePraticaWS>, IValidatableObject {
        
        /// <summary>
        /// All three identifiers are optional and stored unchanged. A null one is omitted when
        /// serialized because EmitDefaultValue=false.
        /// </summary>
        public DraraLorBLProtocolloModelsClassificazionePraticaWS(string idTitolo = null, string idClasse = null, string idSottoClasse = null) {
            this.IdTitolo = idTitolo;
            this.IdClasse = idClasse;
            this.IdSottoClasse = idSottoClasse;
        }
        
        /// <summary>
        /// Gets or Sets IdTitolo
        /// </summary>
        [DataMember(Name="idTitolo", EmitDefaultValue=false)]
        public string IdTitolo { get; set; }

        /// <summary>
        /// Gets or Sets IdClasse
        /// </summary>
        [DataMember(Name="idClasse", EmitDefaultValue=false)]
        public string IdClasse { get; set; }

        /// <summary>
        /// Gets or Sets IdSottoClasse
        /// </summary>
        [DataMember(Name="idSottoClasse", EmitDefaultValue=false)]
        public string IdSottoClasse { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // A null identifier prints as an empty value after its label.
            StringBuilder sb = new StringBuilder();
            sb.Append("class DraraLorBLProtocolloModelsClassificazionePraticaWS {\n");
            sb.Append("  IdTitolo: ").Append(IdTitolo).Append("\n");
            sb.Append("  IdClasse: ").Append(IdClasse).Append("\n");
            sb.Append("  IdSottoClasse: ").Append(IdSottoClasse).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // A non-matching type becomes null through the as cast, so the result is false.
            return this.Equals(input as DraraLorBLProtocolloModelsClassificazionePraticaWS);
        }

        /// <summary>
        /// Returns true if DraraLorBLProtocolloModelsClassificazionePraticaWS instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorBLProtocolloModelsClassificazionePraticaWS to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorBLProtocolloModelsClassificazionePraticaWS input) {
            if (input == null)
                return false;

            // String comparison is ordinal and case-sensitive. The == test covers the case where
            // both values are null.
            return 
                (
                    this.IdTitolo == input.IdTitolo ||
                    (this.IdTitolo != null &&
                    this.IdTitolo.Equals(input.IdTitolo))
                ) && 
                (
                    this.IdClasse == input.IdClasse ||
                    (this.IdClasse != null &&
                    this.IdClasse.Equals(input.IdClasse))
                ) && 
                (
                    this.IdSottoClasse == input.IdSottoClasse ||
                    (this.IdSottoClasse != null &&
                    this.IdSottoClasse.Equals(input.IdSottoClasse))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, multiplier 59, with null identifiers skipped. With only IdTitolo set
                // and hash h, the result is 2419 + h.
                int hashCode = 41;
                if (this.IdTitolo != null)
                    hashCode = (hashCode * 59) + this.IdTitolo.GetHashCode();
                if (this.IdClasse != null)
                    hashCode = (hashCode * 59) + this.IdClasse.GetHashCode();
                if (this.IdSottoClasse != null)
                    hashCode = (hashCode * 59) + this.IdSottoClasse.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            // There are no rules, so validation always succeeds.
            yield break;
        }
    }

}
