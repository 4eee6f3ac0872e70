using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Wrapper for the subject list under the datiSoggetto key. The key is omitted when the list is
    /// null.
    /// </summary>
    [DataContract]
    public class TipoListaSoggetti {
        /// <summary>
        /// The list is stored by reference, so the caller's later changes show through.
        /// </summary>
        public TipoListaSoggetti(List<TipoDatiSoggettiEnte> datiSoggetto = null) {
            this.DatiSoggetto = datiSoggetto;
        }
        
        /// <summary>
        /// Gets or Sets DatiSoggetto
        /// </summary>
        [DataMember(Name="datiSoggetto", EmitDefaultValue=false)]
        public List<TipoDatiSoggettiEnte> DatiSoggetto { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new StringBuilder();
            sb.Append("class TipoListaSoggetti {\n");
            // A List appends as its type name, not its items.
            sb.Append("  DatiSoggetto: ").Append(DatiSoggetto).Append("\n");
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
            return this.Equals(input as TipoListaSoggetti);
        }

        /// <summary>
        /// Returns true if TipoListaSoggetti instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoListaSoggetti to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoListaSoggetti input) {
            if (input == null)
                return false;

            // Equal when both lists are null, are the same instance, or hold items equal by their
            // own Equals in the same order. An empty list is not equal to null.
            return 
                (
                    this.DatiSoggetto == input.DatiSoggetto ||
                    this.DatiSoggetto != null &&
                    input.DatiSoggetto != null &&
                    this.DatiSoggetto.SequenceEqual(input.DatiSoggetto)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // With no list the hash is 41.
                int hashCode = 41;
                if (this.DatiSoggetto != null)
                    hashCode = hashCode * 59 + this.DatiSoggetto.GetHashCode();
                return hashCode;
            }
        }
    }
}
