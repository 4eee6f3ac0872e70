using System;
using System.Linq;
using System.IO;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlbeDex.Web.ANPR.C020.Models
{
    /// <summary>
    /// Type con i dati relativi alla Richiesta contenente informazioni di riferimento
    /// </summary>
    [DataContract]
    public class TipoDatiRichiestaE002 {
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoDatiRichiestaE002" /> class.
        /// </summary>
        /// <param name="dataRiferimentoRichiesta">Data di riferimento della richiesta inviata alla PDND.</param>
        /// <param name="motivoRichiesta">Motivo che ha richiesto alla P.A. che ha fruito dell&#39;API.</param>
        /// <param name="casoUso">Caso di utilizzo&lt;br&gt;002 - Gestione (variazione) anagrafica tramite cooperazione&lt;br/&gt;028 - Gestione (variazione) anagrafica da comuni non subentrati tramite cooperazione&lt;br/&gt;.</param>
        public TipoDatiRichiestaE002(string dataRiferimentoRichiesta = null, string motivoRichiesta = null, string casoUso = null) {
            // to ensure "dataRiferimentoRichiesta" is required (not null)
            if (dataRiferimentoRichiesta == null) {
                // The three required values are checked in parameter order, so the message names
                // the first null one. A call with no arguments therefore always fails on
                // dataRiferimentoRichiesta. Only null is rejected; an empty string passes.
                // InvalidDataException comes from System.IO, so that import must stay.
                throw new InvalidDataException("dataRiferimentoRichiesta is a required property for TipoDatiRichiestaE002 and cannot be null");
            } else {
                // Each value is assigned only after its own check passes. If the constructor
                // throws, the caller never receives a reference, so a half-filled instance cannot
                // escape from here.
                this.DataRiferimentoRichiesta = dataRiferimentoRichiesta;
            }
            // to ensure "motivoRichiesta" is required (not null)
            if (motivoRichiesta == null) {
                throw new InvalidDataException("motivoRichiesta is a required property for TipoDatiRichiestaE002 and cannot be null");
            } else {
                this.MotivoRichiesta = motivoRichiesta;
            }
            // to ensure "casoUso" is required (not null)
            if (casoUso == null) {
                throw new InvalidDataException("casoUso is a required property for TipoDatiRichiestaE002 and cannot be null");
            } else {
                this.CasoUso = casoUso;
            }
        }
        
        /// <summary>
        /// Data di riferimento della richiesta inviata alla PDND
        /// </summary>
        /// <value>Data di riferimento della richiesta inviata alla PDND</value>
        [DataMember(Name="dataRiferimentoRichiesta", EmitDefaultValue=false)]
        public string DataRiferimentoRichiesta { get; set; }

        /// <summary>
        /// Motivo che ha richiesto alla P.A. che ha fruito dell&#39;API
        /// </summary>
        /// <value>Motivo che ha richiesto alla P.A. che ha fruito dell&#39;API</value>
        [DataMember(Name="motivoRichiesta", EmitDefaultValue=false)]
        public string MotivoRichiesta { get; set; }

        /// <summary>
        /// Caso di utilizzo&lt;br&gt;002 - Gestione (variazione) anagrafica tramite cooperazione&lt;br/&gt;028 - Gestione (variazione) anagrafica da comuni non subentrati tramite cooperazione&lt;br/&gt;
        /// </summary>
        /// <value>Caso di utilizzo&lt;br&gt;002 - Gestione (variazione) anagrafica tramite cooperazione&lt;br/&gt;028 - Gestione (variazione) anagrafica da comuni non subentrati tramite cooperazione&lt;br/&gt;</value>
        [DataMember(Name="casoUso", EmitDefaultValue=false)]
        public string CasoUso { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            // Null values print as empty text after their label. The output lists fields in
            // declaration order, which matches the JSON member order.
            var sb = new StringBuilder();
            sb.Append("class TipoDatiRichiestaE002 {\n");
            sb.Append("  DataRiferimentoRichiesta: ").Append(DataRiferimentoRichiesta).Append("\n");
            sb.Append("  MotivoRichiesta: ").Append(MotivoRichiesta).Append("\n");
            sb.Append("  CasoUso: ").Append(CasoUso).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            // The three members are written under the names dataRiferimentoRichiesta,
            // motivoRichiesta and casoUso. Renaming a property changes nothing on the wire, but
            // changing a DataMember Name does.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            return this.Equals(input as TipoDatiRichiestaE002);
        }

        /// <summary>
        /// Returns true if TipoDatiRichiestaE002 instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoDatiRichiestaE002 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoDatiRichiestaE002 input) {
            if (input == null)
                return false;

            // Comparison is ordinal and case-sensitive per field, and all three must match. For
            // example, casoUso "002" and "02" are different. Two nulls count as equal, which
            // matters only for instances whose properties were set to null after construction.
            return 
                (
                    this.DataRiferimentoRichiesta == input.DataRiferimentoRichiesta ||
                    (this.DataRiferimentoRichiesta != null &&
                    this.DataRiferimentoRichiesta.Equals(input.DataRiferimentoRichiesta))
                ) && 
                (
                    this.MotivoRichiesta == input.MotivoRichiesta ||
                    (this.MotivoRichiesta != null &&
                    this.MotivoRichiesta.Equals(input.MotivoRichiesta))
                ) && 
                (
                    this.CasoUso == input.CasoUso ||
                    (this.CasoUso != null &&
                    this.CasoUso.Equals(input.CasoUso))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // With all three fields set to strings hashing to a, b and c, the result is ((41 *
                // 59 + a) * 59 + b) * 59 + c, wrapping on overflow inside unchecked. Field order
                // matters: swapping two values normally changes the hash.
                int hashCode = 41;
                if (this.DataRiferimentoRichiesta != null)
                    hashCode = hashCode * 59 + this.DataRiferimentoRichiesta.GetHashCode();
                if (this.MotivoRichiesta != null)
                    hashCode = hashCode * 59 + this.MotivoRichiesta.GetHashCode();
                if (this.CasoUso != null)
                    hashCode = hashCode * 59 + this.CasoUso.GetHashCode();
                return hashCode;
            }
        }

    }
}
