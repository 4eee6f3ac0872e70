using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// Request body for assigning a classification. Newtonsoft honours the DataContract attributes:
    /// only DataMember properties are written, under the names given, and EmitDefaultValue=false
    /// leaves out any property that is null.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsClassificazioniAssegnaClassificazioneRequest : IEquatable<DraraLorWebWebApiProtocolloModelsClassificazioniAssegnaClassificazioneRequest>, IValidatableObject
    {

        /// <summary>
        /// Newtonsoft builds instances through this constructor when reading JSON, so the null
        /// check on classificazione below does not run and a deserialized request can hold a null
        /// Classificazione.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsClassificazioniAssegnaClassificazioneRequest() { }

        /// <summary>
        /// Only classificazione is enforced. IdPratica and RiferimentoRegistrazione may both be
        /// null or both be set; nothing here requires exactly one of them.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsClassificazioniAssegnaClassificazioneRequest(DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS classificazione = default(DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS), long? idPratica = default(long?), DraraLorWebWebApiProtocolloModelsRiferimentoRegistrazioneWS riferimentoRegistrazione = default(DraraLorWebWebApiProtocolloModelsRiferimentoRegistrazioneWS), string codiceLivelloOrganigramma = default(string), long? idOperatore = default(long?))
        {
            // to ensure "classificazione" is required (not null)
            if (classificazione == null)
            {
                // This is InvalidDataException from System.IO, not ArgumentNullException, so a
                // caller catching ArgumentException will not catch it.
                throw new InvalidDataException("classificazione is a required property for DraraLorWebWebApiProtocolloModelsClassificazioniAssegnaClassificazioneRequest and cannot be null");
            }
            else
            {
                this.Classificazione = classificazione;
            }
            // The remaining values are stored as given, with no range or format checks.
            this.IdPratica = idPratica;
            this.RiferimentoRegistrazione = riferimentoRegistrazione;
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            this.IdOperatore = idOperatore;
        }
        
        /// <summary>
        /// Classificazione da assegnare alla pratica
        /// </summary>
        /// <value>Classificazione da assegnare alla pratica</value>
        [DataMember(Name="classificazione", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS Classificazione { get; set; }
        /// <summary>
        /// Identificativo della pratica
        /// </summary>
        /// <value>Identificativo della pratica</value>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public long? IdPratica { get; set; }
        /// <summary>
        /// Riferimento alla pratica alla quale si vuole assegnare la classificazione. Utilizzato in alternativa all&#39;id
        /// Get or Sets RiferimentoRegistrazione
        /// </summary>
        [DataMember(Name="riferimentoRegistrazione", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsRiferimentoRegistrazioneWS RiferimentoRegistrazione { get; set; }
        /// <summary>
        /// Codice dell&#39;organigramma per il quale anno procedura di classificazione
        /// </summary>
        /// <value>Codice dell&#39;organigramma per il quale anno procedura di classificazione</value>
        [DataMember(Name="codiceLivelloOrganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigramma { get; set; }
        /// <summary>
        /// Utente (operatore) che richiede la classificazione
        /// </summary>
        /// <value>Utente (operatore) che richiede la classificazione</value>
        [DataMember(Name="idOperatore", EmitDefaultValue=false)]
        public long? IdOperatore { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Nested objects print through their own ToString. A null property appends nothing, so
            // only its label appears.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsClassificazioniAssegnaClassificazioneRequest {\n");
            sb.Append("  Classificazione: ").Append(Classificazione).Append("\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  RiferimentoRegistrazione: ").Append(RiferimentoRegistrazione).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
            sb.Append("  IdOperatore: ").Append(IdOperatore).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null for null or for any other type, and the typed overload turns
            // that into false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsClassificazioniAssegnaClassificazioneRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsClassificazioniAssegnaClassificazioneRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsClassificazioniAssegnaClassificazioneRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsClassificazioniAssegnaClassificazioneRequest input)
        {
            if (input == null)
                return false;

            // The == test covers the both-null and same-instance cases, and for strings and
            // nullable longs it already compares values. The nested types use their own Equals, so
            // equality goes only as deep as theirs does.
            return 
                (
                    this.Classificazione == input.Classificazione ||
                    (this.Classificazione != null &&
                    this.Classificazione.Equals(input.Classificazione))
                ) && 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) && 
                (
                    this.RiferimentoRegistrazione == input.RiferimentoRegistrazione ||
                    (this.RiferimentoRegistrazione != null &&
                    this.RiferimentoRegistrazione.Equals(input.RiferimentoRegistrazione))
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                ) && 
                (
                    this.IdOperatore == input.IdOperatore ||
                    (this.IdOperatore != null &&
                    this.IdOperatore.Equals(input.IdOperatore))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Each step multiplies by 59 and soon leaves the int range; unchecked makes it wrap
            // instead of throwing in a checked build.
            unchecked // Overflow is fine, just wrap
            {
                // Null properties are skipped rather than hashed. Example: with only IdPratica = 5
                // set, the result is 41 * 59 + 5 = 2424; with every property null, it stays 41.
                var hashCode = 41;
                if (this.Classificazione != null)
                    hashCode = hashCode * 59 + this.Classificazione.GetHashCode();
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.RiferimentoRegistrazione != null)
                    hashCode = hashCode * 59 + this.RiferimentoRegistrazione.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
                if (this.IdOperatore != null)
                    hashCode = hashCode * 59 + this.IdOperatore.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are checked here, so validation through IValidatableObject always succeeds,
            // even when Classificazione is null.
            yield break;
        }
    }

}
