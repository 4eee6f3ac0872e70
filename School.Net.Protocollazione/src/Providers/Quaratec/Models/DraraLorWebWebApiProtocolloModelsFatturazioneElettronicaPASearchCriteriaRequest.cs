using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// Model che permette la ricerca avanzata di una fattura elettronica PA per vari criteri.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASearchCriteriaRequest :  IEquatable<DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASearchCriteriaRequest>, IValidatableObject
    { 
           
        /// <summary>
        /// Gets or Sets Stato
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatoEnum
        {
            /// <summary>
            /// Enum NUOVA for "NUOVA"
            /// </summary>
            [EnumMember(Value = "NUOVA")]
            NUOVA = 1,
            /// <summary>
            /// Enum PROTOCOLLATA for "PROTOCOLLATA"
            /// </summary>
            [EnumMember(Value = "PROTOCOLLATA")]
            PROTOCOLLATA = 2,
            /// <summary>
            /// Enum ACCETTATA for "ACCETTATA"
            /// </summary>
            [EnumMember(Value = "ACCETTATA")]
            ACCETTATA = 3,
            /// <summary>
            /// Enum RIFIUTATA for "RIFIUTATA"
            /// </summary>
            [EnumMember(Value = "RIFIUTATA")]
            RIFIUTATA = 4,
            /// <summary>
            /// Enum DACONTABILIZZARE for "DACONTABILIZZARE"
            /// </summary>
            [EnumMember(Value = "DACONTABILIZZARE")]
            DACONTABILIZZARE = 5,
            /// <summary>
            /// Enum RIFIUTATADACONTABILIZZARE for "RIFIUTATADACONTABILIZZARE"
            /// </summary>
            [EnumMember(Value = "RIFIUTATADACONTABILIZZARE")]
            RIFIUTATADACONTABILIZZARE = 6,
            /// <summary>
            /// Enum CONTABILIZZATA for "CONTABILIZZATA"
            /// </summary>
            [EnumMember(Value = "CONTABILIZZATA")]
            CONTABILIZZATA = 7,
            /// <summary>
            /// Enum RIFIUTATACONTABILIZZATA for "RIFIUTATACONTABILIZZATA"
            /// </summary>
            [EnumMember(Value = "RIFIUTATACONTABILIZZATA")]
            RIFIUTATACONTABILIZZATA = 8        }
        
        /// <summary>
        /// Gets or Sets Stato
        /// </summary>
        [DataMember(Name="stato", EmitDefaultValue=false)]
        public StatoEnum? Stato { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASearchCriteriaRequest" /> class.
        /// </summary>
        /// <param name="idFatturaElettronicaPA">Identificativo della fattura elettronica PA.</param>
        /// <param name="stato">Stato.</param>
        /// <param name="dataRicezione">Data di ricezione.</param>
        /// <param name="identificativoSDI">Identificativo SDI.</param>
        /// <param name="oggettoSingolaFattura">Oggetto della singola fattura.</param>
        /// <param name="codiceFiscaleFornitore">Codice fiscale del fornitore.</param>
        /// <param name="partitaIvaFornitore">Partita IVA del fornitore.</param>
        /// <param name="denominazioneFornitore">Denominazione del fornitore.</param>
        /// <param name="numeroFattura">Numero di fattura.</param>
        /// <param name="dataFattura">Data di fattura.</param>
        /// <param name="numeroRegistroUnico">Numero di registrazione unico.</param>
        /// <param name="codiceIPA">Codice IPA.</param>
        /// <param name="note">Note.</param>
        /// <param name="pagina">Numero della pagina che si richiede.</param>
        /// <param name="itemsPerPage">Specifica il numero di elementi che devono essere ritornati per pagina.</param>
        public DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASearchCriteriaRequest(long? idFatturaElettronicaPA = default(long?), StatoEnum? stato = default(StatoEnum?), DateTime? dataRicezione = default(DateTime?), string identificativoSDI = default(string), string oggettoSingolaFattura = default(string), string codiceFiscaleFornitore = default(string), string partitaIvaFornitore = default(string), string denominazioneFornitore = default(string), string numeroFattura = default(string), DateTime? dataFattura = default(DateTime?), int? numeroRegistroUnico = default(int?), string codiceIPA = default(string), string note = default(string), int? pagina = default(int?), int? itemsPerPage = default(int?))
        {
            this.IdFatturaElettronicaPA = idFatturaElettronicaPA;
            this.Stato = stato;
            this.DataRicezione = dataRicezione;
            this.IdentificativoSDI = identificativoSDI;
            this.OggettoSingolaFattura = oggettoSingolaFattura;
            this.CodiceFiscaleFornitore = codiceFiscaleFornitore;
            this.PartitaIvaFornitore = partitaIvaFornitore;
            this.DenominazioneFornitore = denominazioneFornitore;
            this.NumeroFattura = numeroFattura;
            this.DataFattura = dataFattura;
            this.NumeroRegistroUnico = numeroRegistroUnico;
            this.CodiceIPA = codiceIPA;
            this.Note = note;
            this.Pagina = pagina;
            this.ItemsPerPage = itemsPerPage;
        }
        
        /// <summary>
        /// Identificativo della fattura elettronica PA
        /// </summary>
        /// <value>Identificativo della fattura elettronica PA</value>
        [DataMember(Name="idFatturaElettronicaPA", EmitDefaultValue=false)]
        public long? IdFatturaElettronicaPA { get; set; }

        /// <summary>
        /// Data di ricezione
        /// </summary>
        /// <value>Data di ricezione</value>
        [DataMember(Name="dataRicezione", EmitDefaultValue=false)]
        public DateTime? DataRicezione { get; set; }

        /// <summary>
        /// Identificativo SDI
        /// </summary>
        /// <value>Identificativo SDI</value>
        [DataMember(Name="identificativoSDI", EmitDefaultValue=false)]
        public string IdentificativoSDI { get; set; }

        /// <summary>
        /// Oggetto della singola fattura
        /// </summary>
        /// <value>Oggetto della singola fattura</value>
        [DataMember(Name="oggettoSingolaFattura", EmitDefaultValue=false)]
        public string OggettoSingolaFattura { get; set; }

        /// <summary>
        /// Codice fiscale del fornitore
        /// </summary>
        /// <value>Codice fiscale del fornitore</value>
        [DataMember(Name="codiceFiscaleFornitore", EmitDefaultValue=false)]
        public string CodiceFiscaleFornitore { get; set; }

        /// <summary>
        /// Partita IVA del fornitore
        /// </summary>
        /// <value>Partita IVA del fornitore</value>
        [DataMember(Name="partitaIvaFornitore", EmitDefaultValue=false)]
        public string PartitaIvaFornitore { get; set; }

        /// <summary>
        /// Denominazione del fornitore
        /// </summary>
        /// <value>Denominazione del fornitore</value>
        [DataMember(Name="denominazioneFornitore", EmitDefaultValue=false)]
        public string DenominazioneFornitore { get; set; }

        /// <summary>
        /// Numero di fattura
        /// </summary>
        /// <value>Numero di fattura</value>
        [DataMember(Name="numeroFattura", EmitDefaultValue=false)]
        public string NumeroFattura { get; set; }

        /// <summary>
        /// Data di fattura
        /// </summary>
        /// <value>Data di fattura</value>
        [DataMember(Name="dataFattura", EmitDefaultValue=false)]
        public DateTime? DataFattura { get; set; }

        /// <summary>
        /// Numero di registrazione unico
        /// </summary>
        /// <value>Numero di registrazione unico</value>
        [DataMember(Name="numeroRegistroUnico", EmitDefaultValue=false)]
        public int? NumeroRegistroUnico { get; set; }

        /// <summary>
        /// Codice IPA
        /// </summary>
        /// <value>Codice IPA</value>
        [DataMember(Name="codiceIPA", EmitDefaultValue=false)]
        public string CodiceIPA { get; set; }

        /// <summary>
        /// Note
        /// </summary>
        /// <value>Note</value>
        [DataMember(Name="note", EmitDefaultValue=false)]
        public string Note { get; set; }

        /// <summary>
        /// Numero della pagina che si richiede
        /// </summary>
        /// <value>Numero della pagina che si richiede</value>
        [DataMember(Name="pagina", EmitDefaultValue=false)]
        public int? Pagina { get; set; }

        /// <summary>
        /// Specifica il numero di elementi che devono essere ritornati per pagina
        /// </summary>
        /// <value>Specifica il numero di elementi che devono essere ritornati per pagina</value>
        [DataMember(Name="itemsPerPage", EmitDefaultValue=false)]
        public int? ItemsPerPage { get; set; }

        /// <summary>
        /// Parametro opzionale che cerca per una lista di ID
        /// </summary>
        /// <value>Parametro opzionale che cerca per una lista di ID</value>
        [DataMember(Name="ids", EmitDefaultValue=false)]
        public List<long?> Ids { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASearchCriteriaRequest {\n");
            sb.Append("  IdFatturaElettronicaPA: ").Append(IdFatturaElettronicaPA).Append("\n");
            sb.Append("  Stato: ").Append(Stato).Append("\n");
            sb.Append("  DataRicezione: ").Append(DataRicezione).Append("\n");
            sb.Append("  IdentificativoSDI: ").Append(IdentificativoSDI).Append("\n");
            sb.Append("  OggettoSingolaFattura: ").Append(OggettoSingolaFattura).Append("\n");
            sb.Append("  CodiceFiscaleFornitore: ").Append(CodiceFiscaleFornitore).Append("\n");
            sb.Append("  PartitaIvaFornitore: ").Append(PartitaIvaFornitore).Append("\n");
            sb.Append("  DenominazioneFornitore: ").Append(DenominazioneFornitore).Append("\n");
            sb.Append("  NumeroFattura: ").Append(NumeroFattura).Append("\n");
            sb.Append("  DataFattura: ").Append(DataFattura).Append("\n");
            sb.Append("  NumeroRegistroUnico: ").Append(NumeroRegistroUnico).Append("\n");
            sb.Append("  CodiceIPA: ").Append(CodiceIPA).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            sb.Append("  Pagina: ").Append(Pagina).Append("\n");
            sb.Append("  ItemsPerPage: ").Append(ItemsPerPage).Append("\n");
            sb.Append("  Ids: ").Append(Ids).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASearchCriteriaRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASearchCriteriaRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASearchCriteriaRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASearchCriteriaRequest input)
        {
            if (input == null)
                return false;

            return 
                (
                    this.IdFatturaElettronicaPA == input.IdFatturaElettronicaPA ||
                    (this.IdFatturaElettronicaPA != null &&
                    this.IdFatturaElettronicaPA.Equals(input.IdFatturaElettronicaPA))
                ) && 
                (
                    this.Stato == input.Stato ||
                    (this.Stato != null &&
                    this.Stato.Equals(input.Stato))
                ) && 
                (
                    this.DataRicezione == input.DataRicezione ||
                    (this.DataRicezione != null &&
                    this.DataRicezione.Equals(input.DataRicezione))
                ) && 
                (
                    this.IdentificativoSDI == input.IdentificativoSDI ||
                    (this.IdentificativoSDI != null &&
                    this.IdentificativoSDI.Equals(input.IdentificativoSDI))
                ) && 
                (
                    this.OggettoSingolaFattura == input.OggettoSingolaFattura ||
                    (this.OggettoSingolaFattura != null &&
                    this.OggettoSingolaFattura.Equals(input.OggettoSingolaFattura))
                ) && 
                (
                    this.CodiceFiscaleFornitore == input.CodiceFiscaleFornitore ||
                    (this.CodiceFiscaleFornitore != null &&
                    this.CodiceFiscaleFornitore.Equals(input.CodiceFiscaleFornitore))
                ) && 
                (
                    this.PartitaIvaFornitore == input.PartitaIvaFornitore ||
                    (this.PartitaIvaFornitore != null &&
                    this.PartitaIvaFornitore.Equals(input.PartitaIvaFornitore))
                ) && 
                (
                    this.DenominazioneFornitore == input.DenominazioneFornitore ||
                    (this.DenominazioneFornitore != null &&
                    this.DenominazioneFornitore.Equals(input.DenominazioneFornitore))
                ) && 
                (
                    this.NumeroFattura == input.NumeroFattura ||
                    (this.NumeroFattura != null &&
                    this.NumeroFattura.Equals(input.NumeroFattura))
                ) && 
                (
                    this.DataFattura == input.DataFattura ||
                    (this.DataFattura != null &&
                    this.DataFattura.Equals(input.DataFattura))
                ) && 
                (
                    this.NumeroRegistroUnico == input.NumeroRegistroUnico ||
                    (this.NumeroRegistroUnico != null &&
                    this.NumeroRegistroUnico.Equals(input.NumeroRegistroUnico))
                ) && 
                (
                    this.CodiceIPA == input.CodiceIPA ||
                    (this.CodiceIPA != null &&
                    this.CodiceIPA.Equals(input.CodiceIPA))
                ) && 
                (
                    this.Note == input.Note ||
                    (this.Note != null &&
                    this.Note.Equals(input.Note))
                ) && 
                (
                    this.Pagina == input.Pagina ||
                    (this.Pagina != null &&
                    this.Pagina.Equals(input.Pagina))
                ) && 
                (
                    this.ItemsPerPage == input.ItemsPerPage ||
                    (this.ItemsPerPage != null &&
                    this.ItemsPerPage.Equals(input.ItemsPerPage))
                ) && 
                (
                    this.Ids == input.Ids ||
                    this.Ids != null &&
                    input.Ids != null &&
                    this.Ids.SequenceEqual(input.Ids)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                if (this.IdFatturaElettronicaPA != null)
                    hashCode = hashCode * 59 + this.IdFatturaElettronicaPA.GetHashCode();
                if (this.Stato != null)
                    hashCode = hashCode * 59 + this.Stato.GetHashCode();
                if (this.DataRicezione != null)
                    hashCode = hashCode * 59 + this.DataRicezione.GetHashCode();
                if (this.IdentificativoSDI != null)
                    hashCode = hashCode * 59 + this.IdentificativoSDI.GetHashCode();
                if (this.OggettoSingolaFattura != null)
                    hashCode = hashCode * 59 + this.OggettoSingolaFattura.GetHashCode();
                if (this.CodiceFiscaleFornitore != null)
                    hashCode = hashCode * 59 + this.CodiceFiscaleFornitore.GetHashCode();
                if (this.PartitaIvaFornitore != null)
                    hashCode = hashCode * 59 + this.PartitaIvaFornitore.GetHashCode();
                if (this.DenominazioneFornitore != null)
                    hashCode = hashCode * 59 + this.DenominazioneFornitore.GetHashCode();
                if (this.NumeroFattura != null)
                    hashCode = hashCode * 59 + this.NumeroFattura.GetHashCode();
                if (this.DataFattura != null)
                    hashCode = hashCode * 59 + this.DataFattura.GetHashCode();
                if (this.NumeroRegistroUnico != null)
                    hashCode = hashCode * 59 + this.NumeroRegistroUnico.GetHashCode();
                if (this.CodiceIPA != null)
                    hashCode = hashCode * 59 + this.CodiceIPA.GetHashCode();
                if (this.Note != null)
                    hashCode = hashCode * 59 + this.Note.GetHashCode();
                if (this.Pagina != null)
                    hashCode = hashCode * 59 + this.Pagina.GetHashCode();
                if (this.ItemsPerPage != null)
                    hashCode = hashCode * 59 + this.ItemsPerPage.GetHashCode();
                if (this.Ids != null)
                    hashCode = hashCode * 59 + this.Ids.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
