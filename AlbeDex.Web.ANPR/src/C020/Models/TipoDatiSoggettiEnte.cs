using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlbeDex.Web.ANPR.C020.Models
{
    /// <summary>
    /// Type relativo ai dati dei soggetti degli enti
    /// </summary>
    [DataContract]
    public class TipoDatiSoggettiEnte {
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoDatiSoggettiEnte" /> class.
        /// </summary>
        /// <param name="generalita">generalita.</param>
        /// <param name="residenza">residenza.</param>
        /// <param name="identificativi">identificativi.</param>
        /// <param name="infoSoggettoEnte">infoSoggettoEnte.</param>
        public TipoDatiSoggettiEnte(TipoGeneralita generalita = default(TipoGeneralita), List<TipoResidenza> residenza = default(List<TipoResidenza>), TipoIdentificativi identificativi = default(TipoIdentificativi), List<TipoInfoSoggettoEnte> infoSoggettoEnte = default(List<TipoInfoSoggettoEnte>)) {
            // The two lists are stored by reference, not copied. Later adds or removes on the
            // caller's list show through this instance, and the other way round.
            this.Generalita = generalita;
            this.Residenza = residenza;
            this.Identificativi = identificativi;
            this.InfoSoggettoEnte = infoSoggettoEnte;
        }
        
        /// <summary>
        /// Gets or Sets Generalita
        /// </summary>
        [DataMember(Name="generalita", EmitDefaultValue=false)]
        public TipoGeneralita Generalita { get; set; }

        /// <summary>
        /// Gets or Sets Residenza
        /// </summary>
        [DataMember(Name="residenza", EmitDefaultValue=false)]
        public List<TipoResidenza> Residenza { get; set; }

        /// <summary>
        /// Gets or Sets Identificativi
        /// </summary>
        [DataMember(Name="identificativi", EmitDefaultValue=false)]
        public TipoIdentificativi Identificativi { get; set; }

        /// <summary>
        /// Gets or Sets InfoSoggettoEnte
        /// </summary>
        [DataMember(Name="infoSoggettoEnte", EmitDefaultValue=false)]
        public List<TipoInfoSoggettoEnte> InfoSoggettoEnte { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            var sb = new StringBuilder();
            sb.Append("class TipoDatiSoggettiEnte {\n");
            sb.Append("  Generalita: ").Append(Generalita).Append("\n");
            // Append(object) on a List uses its default ToString, which yields the list's type
            // name rather than its items. Generalita and Identificativi print through their own
            // ToString.
            sb.Append("  Residenza: ").Append(Residenza).Append("\n");
            sb.Append("  Identificativi: ").Append(Identificativi).Append("\n");
            sb.Append("  InfoSoggettoEnte: ").Append(InfoSoggettoEnte).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            return this.Equals(input as TipoDatiSoggettiEnte);
        }

        /// <summary>
        /// Returns true if TipoDatiSoggettiEnte instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoDatiSoggettiEnte to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoDatiSoggettiEnte input) {
            if (input == null)
                return false;

            // Single objects use the Equals defined by their own types. For the lists, both sides
            // must be non-null, unless they are the same reference or both null.
            return 
                (
                    this.Generalita == input.Generalita ||
                    (this.Generalita != null &&
                    this.Generalita.Equals(input.Generalita))
                ) && 
                (
                    this.Residenza == input.Residenza ||
                    this.Residenza != null &&
                    input.Residenza != null &&
                    this.Residenza.SequenceEqual(input.Residenza)
                ) && 
                (
                    this.Identificativi == input.Identificativi ||
                    (this.Identificativi != null &&
                    this.Identificativi.Equals(input.Identificativi))
                ) && 
                (
                    this.InfoSoggettoEnte == input.InfoSoggettoEnte ||
                    this.InfoSoggettoEnte != null &&
                    input.InfoSoggettoEnte != null &&
                    this.InfoSoggettoEnte.SequenceEqual(input.InfoSoggettoEnte)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // Fields are combined in declaration order, and null ones are skipped. With every
                // field null the result is the seed 41.
                int hashCode = 41;
                if (this.Generalita != null)
                    hashCode = hashCode * 59 + this.Generalita.GetHashCode();
                if (this.Residenza != null)
                    hashCode = hashCode * 59 + this.Residenza.GetHashCode();
                if (this.Identificativi != null)
                    hashCode = hashCode * 59 + this.Identificativi.GetHashCode();
                if (this.InfoSoggettoEnte != null)
                    hashCode = hashCode * 59 + this.InfoSoggettoEnte.GetHashCode();
                return hashCode;
            }
        }

    }
}
