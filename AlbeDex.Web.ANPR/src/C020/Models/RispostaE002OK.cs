using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Success reply body. A null member is left out of the serialized output because of
    /// EmitDefaultValue=false.
    /// </summary>
    [DataContract]
    public class RispostaE002OK {
        /// <summary>
        /// Every argument is optional, so the type can be built empty. Lists and nested objects are
        /// stored by reference and are not copied.
        /// </summary>
        public RispostaE002OK(string idOperazioneANPR = null, TipoListaSoggetti listaSoggetti = null, List<TipoErroriAnomalia> listaAnomalie = null) {
            this.IdOperazioneANPR = idOperazioneANPR;
            this.ListaSoggetti = listaSoggetti;
            this.ListaAnomalie = listaAnomalie;
        }
        
        /// <summary>
        /// Gets or Sets IdOperazioneANPR
        /// </summary>
        [DataMember(Name="idOperazioneANPR", EmitDefaultValue=false)]
        public string IdOperazioneANPR { get; set; }

        /// <summary>
        /// Gets or Sets ListaSoggetti
        /// </summary>
        [DataMember(Name="listaSoggetti", EmitDefaultValue=false)]
        public TipoListaSoggetti ListaSoggetti { get; set; }

        /// <summary>
        /// Gets or Sets ListaAnomalie
        /// </summary>
        [DataMember(Name="listaAnomalie", EmitDefaultValue=false)]
        public List<TipoErroriAnomalia> ListaAnomalie { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new StringBuilder();
            sb.Append("class RispostaE002OK {\n");
            sb.Append("  IdOperazioneANPR: ").Append(IdOperazioneANPR).Append("\n");
            sb.Append("  ListaSoggetti: ").Append(ListaSoggetti).Append("\n");
            // Appending a List writes its type name, not its items.
            sb.Append("  ListaAnomalie: ").Append(ListaAnomalie).Append("\n");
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
            // The as cast gives null for any other type, and Equals then reports unequal. A
            // subclass instance is compared on these three members only.
            return this.Equals(input as RispostaE002OK);
        }

        /// <summary>
        /// Returns true if RispostaE002OK instances are equal
        /// </summary>
        /// <param name="input">Instance of RispostaE002OK to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RispostaE002OK input) {
            if (input == null)
                return false;

            // A list matches only when both are null, both are the same instance, or both hold
            // equal items in the same order. An empty list and null differ.
            return 
                (
                    this.IdOperazioneANPR == input.IdOperazioneANPR ||
                    (this.IdOperazioneANPR != null && this.IdOperazioneANPR.Equals(input.IdOperazioneANPR))
                ) && 
                (
                    this.ListaSoggetti == input.ListaSoggetti ||
                    (this.ListaSoggetti != null && this.ListaSoggetti.Equals(input.ListaSoggetti))
                ) && 
                (
                    this.ListaAnomalie == input.ListaAnomalie ||
                    this.ListaAnomalie != null &&
                    input.ListaAnomalie != null &&
                    this.ListaAnomalie.SequenceEqual(input.ListaAnomalie)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // Start at 41, then hash*59 + memberHash for each non-null member. All null gives
                // 41. A lone member whose hash is 7 gives 41*59+7 = 2426.
                int hashCode = 41;
                if (this.IdOperazioneANPR != null)
                    hashCode = hashCode * 59 + this.IdOperazioneANPR.GetHashCode();
                    // Each if stands alone and guards only the line after it, despite the
                    // indentation.
                    if (this.ListaSoggetti != null)
                    hashCode = hashCode * 59 + this.ListaSoggetti.GetHashCode();
                    if (this.ListaAnomalie != null)
                    hashCode = hashCode * 59 + this.ListaAnomalie.GetHashCode();
                return hashCode;
            }
        }
    }
}
