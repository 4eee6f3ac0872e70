using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlbeDex.Web.ANPR.C020.Models
{
    /// <summary>
    /// Type con i dati relativi alla localita&#39; estera
    /// </summary>
    [DataContract]
    public class TipoDatoLocalitaEstera {
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoDatoLocalitaEstera" /> class.
        /// </summary>
        /// <param name="descrizioneLocalita">Descrizione completa del luogo estero di nascita.</param>
        /// <param name="descrizioneStato">Nome dello Stato estero.</param>
        /// <param name="codiceStato">Identificativo dello Stato estero come codice istat.</param>
        /// <param name="provinciaContea">Identificativo della provinciaContea estera (es: XS-KA).</param>
        public TipoDatoLocalitaEstera(string descrizioneLocalita = null, string descrizioneStato = null, string codiceStato = null, string provinciaContea = null) {
            // All four values are optional and stored unchanged. No check ties codiceStato to
            // descrizioneStato, so the two can disagree.
            this.DescrizioneLocalita = descrizioneLocalita;
            this.DescrizioneStato = descrizioneStato;
            this.CodiceStato = codiceStato;
            this.ProvinciaContea = provinciaContea;
        }
        
        /// <summary>
        /// Descrizione completa del luogo estero di nascita
        /// </summary>
        /// <value>Descrizione completa del luogo estero di nascita</value>
        [DataMember(Name="descrizioneLocalita", EmitDefaultValue=false)]
        public string DescrizioneLocalita { get; set; }

        /// <summary>
        /// Nome dello Stato estero
        /// </summary>
        /// <value>Nome dello Stato estero</value>
        [DataMember(Name="descrizioneStato", EmitDefaultValue=false)]
        public string DescrizioneStato { get; set; }

        /// <summary>
        /// Identificativo dello Stato estero come codice istat
        /// </summary>
        /// <value>Identificativo dello Stato estero come codice istat</value>
        [DataMember(Name="codiceStato", EmitDefaultValue=false)]
        public string CodiceStato { get; set; }

        /// <summary>
        /// Identificativo della provinciaContea estera (es: XS-KA)
        /// </summary>
        /// <value>Identificativo della provinciaContea estera (es: XS-KA)</value>
        [DataMember(Name="provinciaContea", EmitDefaultValue=false)]
        public string ProvinciaContea { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            // A null field prints as an empty value after its label, so null and empty string look
            // the same in this output.
            var sb = new StringBuilder();
            sb.Append("class TipoDatoLocalitaEstera {\n");
            sb.Append("  DescrizioneLocalita: ").Append(DescrizioneLocalita).Append("\n");
            sb.Append("  DescrizioneStato: ").Append(DescrizioneStato).Append("\n");
            sb.Append("  CodiceStato: ").Append(CodiceStato).Append("\n");
            sb.Append("  ProvinciaContea: ").Append(ProvinciaContea).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            // Null members are omitted from the JSON, so a reader cannot tell an unset field from
            // one the sender never included.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            return this.Equals(input as TipoDatoLocalitaEstera);
        }

        /// <summary>
        /// Returns true if TipoDatoLocalitaEstera instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoDatoLocalitaEstera to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoDatoLocalitaEstera input) {
            if (input == null)
                return false;

            // Every field must match ordinally and case-sensitively. A description differing only
            // in letter case or trailing spaces makes the instances unequal. Two nulls count as
            // equal, and null against an empty string does not.
            return 
                (
                    this.DescrizioneLocalita == input.DescrizioneLocalita ||
                    (this.DescrizioneLocalita != null &&
                    this.DescrizioneLocalita.Equals(input.DescrizioneLocalita))
                ) && 
                (
                    this.DescrizioneStato == input.DescrizioneStato ||
                    (this.DescrizioneStato != null &&
                    this.DescrizioneStato.Equals(input.DescrizioneStato))
                ) && 
                (
                    this.CodiceStato == input.CodiceStato ||
                    (this.CodiceStato != null &&
                    this.CodiceStato.Equals(input.CodiceStato))
                ) && 
                (
                    this.ProvinciaContea == input.ProvinciaContea ||
                    (this.ProvinciaContea != null &&
                    this.ProvinciaContea.Equals(input.ProvinciaContea))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // Example: with only CodiceStato set to a string hashing to h, the result is 41 *
                // 59 + h = 2419 + h. With only ProvinciaContea set to the same string, it is also
                // 2419 + h, because null fields add no step. Such collisions are allowed, since
                // Equals still tells the two apart.
                int hashCode = 41;
                if (this.DescrizioneLocalita != null)
                    hashCode = hashCode * 59 + this.DescrizioneLocalita.GetHashCode();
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
