using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Place record with four string members. Null members are omitted when serialized.
    /// </summary>
    [DataContract]
    public class TipoLocalita {
        /// <summary>
        /// Every argument is optional and defaults to null.
        /// </summary>
        public TipoLocalita(string descrizioneLocalita = null, string descrizioneStato = null, string codiceStato = null, string provinciaContea = null) {
            this.DescrizioneLocalita = descrizioneLocalita;
            this.DescrizioneStato = descrizioneStato;
            this.CodiceStato = codiceStato;
            this.ProvinciaContea = provinciaContea;
        }
        
        /// <summary>
        /// Gets or Sets DescrizioneLocalita
        /// </summary>
        [DataMember(Name="descrizioneLocalita", EmitDefaultValue=false)]
        public string DescrizioneLocalita { get; set; }

        /// <summary>
        /// Gets or Sets DescrizioneStato
        /// </summary>
        [DataMember(Name="descrizioneStato", EmitDefaultValue=false)]
        public string DescrizioneStato { get; set; }

        /// <summary>
        /// Gets or Sets CodiceStato
        /// </summary>
        [DataMember(Name="codiceStato", EmitDefaultValue=false)]
        public string CodiceStato { get; set; }

        /// <summary>
        /// Gets or Sets ProvinciaContea
        /// </summary>
        [DataMember(Name="provinciaContea", EmitDefaultValue=false)]
        public string ProvinciaContea { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new StringBuilder();
            sb.Append("class TipoLocalita {\n");
            sb.Append("  DescrizioneLocalita: ").Append(DescrizioneLocalita).Append("\n");
            sb.Append("  DescrizioneStato: ").Append(DescrizioneStato).Append("\n");
            sb.Append("  CodiceStato: ").Append(CodiceStato).Append("\n");
            sb.Append("  ProvinciaContea: ").Append(ProvinciaContea).Append("\n");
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
            // Any non-TipoLocalita argument casts to null and compares unequal.
            return this.Equals(input as TipoLocalita);
        }

        /// <summary>
        /// Returns true if TipoLocalita instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoLocalita to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoLocalita input) {
            if (input == null)
                return false;

            // Comparison is ordinal and case-sensitive. Descriptions that differ only in letter
            // case or trailing spaces are unequal, and CodiceStato is compared as text.
            return 
                (
                    this.DescrizioneLocalita == input.DescrizioneLocalita ||
                    (this.DescrizioneLocalita != null && this.DescrizioneLocalita.Equals(input.DescrizioneLocalita))
                ) && 
                (
                    this.DescrizioneStato == input.DescrizioneStato ||
                    (this.DescrizioneStato != null && this.DescrizioneStato.Equals(input.DescrizioneStato))
                ) && 
                (
                    this.CodiceStato == input.CodiceStato ||
                    (this.CodiceStato != null && this.CodiceStato.Equals(input.CodiceStato))
                ) && 
                (
                    this.ProvinciaContea == input.ProvinciaContea ||
                    (this.ProvinciaContea != null && this.ProvinciaContea.Equals(input.ProvinciaContea))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, then hash*59 + memberHash per non-null member. The position of a null
                // member is not recorded, so only DescrizioneLocalita = "X" and only CodiceStato =
                // "X" both give 2419 + the hash of "X", though the objects are unequal.
                int hashCode = 41;
                if (this.DescrizioneLocalita != null)
                    hashCode = hashCode * 59 + this.DescrizioneLocalita.GetHashCode();
                    // These ifs are not nested. Each guards only the line below it.
                    if (this.DescrizioneStato != null)
                    hashCode = hashCode * 59 + this.DescrizioneStato.GetHashCode();
                    if (this.CodiceStato != null)
                    hashCode = hashCode * 59 + this.CodiceStato.GetHashCode();
                    if (this.ProvinciaContea != null)
                    hashCode = hashCode * 59 + this.ProvinciaContea.GetHashCode();
                return hashCode;
            }
        }
    }
}
