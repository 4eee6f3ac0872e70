using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Failure reply body carrying the operation id and the error list. Null members are omitted
    /// when serialized.
    /// </summary>
    [DataContract]
    public class RispostaKO {
        /// <summary>
        /// Both arguments are optional. The error list is stored by reference.
        /// </summary>
        public RispostaKO(string idOperazioneANPR = null, List<TipoErroriAnomalia> listaErrori = null) {
            this.IdOperazioneANPR = idOperazioneANPR;
            this.ListaErrori = listaErrori;
        }
        
        /// <summary>
        /// Gets or Sets IdOperazioneANPR
        /// </summary>
        [DataMember(Name="idOperazioneANPR", EmitDefaultValue=false)]
        public string IdOperazioneANPR { get; set; }

        /// <summary>
        /// Gets or Sets ListaErrori
        /// </summary>
        [DataMember(Name="listaErrori", EmitDefaultValue=false)]
        public List<TipoErroriAnomalia> ListaErrori { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new StringBuilder();
            sb.Append("class RispostaKO {\n");
            sb.Append("  IdOperazioneANPR: ").Append(IdOperazioneANPR).Append("\n");
            // A List appends as its type name, so the errors themselves never appear in this text.
            sb.Append("  ListaErrori: ").Append(ListaErrori).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON representation of the object
        /// </summary>
        /// <returns>JSON presentation of the object</returns>
        public virtual string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // Any argument that is not a RispostaKO casts to null and compares unequal.
            return this.Equals(input as RispostaKO);
        }

        /// <summary>
        /// Returns true if RispostaKO instances are equal
        /// </summary>
        /// <param name="input">Instance of RispostaKO to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RispostaKO input) {
            if (input == null)
                return false;

            // Error lists match item by item in the same order. An empty list is not equal to a
            // null one.
            return 
                (
                    this.IdOperazioneANPR == input.IdOperazioneANPR ||
                    (this.IdOperazioneANPR != null && this.IdOperazioneANPR.Equals(input.IdOperazioneANPR))
                ) && 
                (
                    this.ListaErrori == input.ListaErrori ||
                    this.ListaErrori != null &&
                    input.ListaErrori != null &&
                    this.ListaErrori.SequenceEqual(input.ListaErrori)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, times 59 plus the hash of each non-null member. With no member set the
                // result stays 41.
                int hashCode = 41;
                if (this.IdOperazioneANPR != null)
                    hashCode = hashCode * 59 + this.IdOperazioneANPR.GetHashCode();
                    // Not nested: this if runs whatever the previous one decided.
                    if (this.ListaErrori != null)
                    hashCode = hashCode * 59 + this.ListaErrori.GetHashCode();
                return hashCode;
            }
        }
    }
}
