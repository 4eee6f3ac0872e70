using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Has the same three members as TipoLuogoNascita3000 but is a separate type. Through
    /// Equals(object), an instance of one never equals an instance of the other.
    /// </summary>
    [DataContract]
    public class TipoLuogoEvento {
        /// <summary>
        /// Every argument is optional. Comune and Localita are stored by reference.
        /// </summary>
        public TipoLuogoEvento(string luogoEccezionale = null, TipoComune comune = null, TipoLocalita localita = null) {
            this.LuogoEccezionale = luogoEccezionale;
            this.Comune = comune;
            this.Localita = localita;
        }
        
        /// <summary>
        /// Gets or Sets LuogoEccezionale
        /// </summary>
        [DataMember(Name="luogoEccezionale", EmitDefaultValue=false)]
        public string LuogoEccezionale { get; set; }

        /// <summary>
        /// Gets or Sets Comune
        /// </summary>
        [DataMember(Name="comune", EmitDefaultValue=false)]
        public TipoComune Comune { get; set; }

        /// <summary>
        /// Gets or Sets Localita
        /// </summary>
        [DataMember(Name="localita", EmitDefaultValue=false)]
        public TipoLocalita Localita { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new StringBuilder();
            sb.Append("class TipoLuogoEvento {\n");
            sb.Append("  LuogoEccezionale: ").Append(LuogoEccezionale).Append("\n");
            // Comune and Localita print through their own ToString, so the multi-line TipoLocalita
            // text is nested inside this one.
            sb.Append("  Comune: ").Append(Comune).Append("\n");
            sb.Append("  Localita: ").Append(Localita).Append("\n");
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
            return this.Equals(input as TipoLuogoEvento);
        }

        /// <summary>
        /// Returns true if TipoLuogoEvento instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoLuogoEvento to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoLuogoEvento input) {
            if (input == null)
                return false;

            // Both null counts as equal. When the references differ, Comune and Localita use their
            // own Equals. TipoLocalita compares member by member, so separately built but equal
            // places match.
            return 
                (
                    this.LuogoEccezionale == input.LuogoEccezionale ||
                    (this.LuogoEccezionale != null && this.LuogoEccezionale.Equals(input.LuogoEccezionale))
                ) && 
                (
                    this.Comune == input.Comune ||
                    (this.Comune != null && this.Comune.Equals(input.Comune))
                ) && 
                (
                    this.Localita == input.Localita ||
                    (this.Localita != null && this.Localita.Equals(input.Localita))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, then hash*59 + memberHash per non-null member. The Localita hash is
                // built from its members, so equal places hash alike.
                int hashCode = 41;
                if (this.LuogoEccezionale != null)
                    hashCode = hashCode * 59 + this.LuogoEccezionale.GetHashCode();
                    // Each if is independent and guards only the next line.
                    if (this.Comune != null)
                    hashCode = hashCode * 59 + this.Comune.GetHashCode();
                    if (this.Localita != null)
                    hashCode = hashCode * 59 + this.Localita.GetHashCode();
                return hashCode;
            }
        }
    }
}
