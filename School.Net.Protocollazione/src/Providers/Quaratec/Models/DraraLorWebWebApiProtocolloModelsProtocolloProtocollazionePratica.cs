using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// Pratica da Protocollare
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica :  IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica" /> class.
        /// </summary>
        /// <param name="oggetto">Oggetto del documento</param>
        /// <param name="note">Note documento</param>
        /// <param name="isFromModificaAllegato">Valorizzato a true se la chiamata è proveniente dalla modifica allegato e si vuole far scrivere in protocollo l&#39;evento del tipo &\&quot;sostituzione allegato:nome file\&quot; e/o &\&quot;annullamento allegato:nome file\&quot; (default false).</param>
        /// <param name="isFromModificaCorrispondente">Valorizzato a true se la chiamata è proveniente dalla modifica corrispondente e si vuole far scrivere in protocollo l&#39;evento del tipo &\&quot;modifica corrispondente-[nome_corrispondente]-campi [list_elementi_modificati]\&quot; (default false).</param>
        /// <param name="motivoModifica">Motivo per la modifica della pratica</param>
        /// <param name="tipoProtocollo">Tipo protocollo: I-Ingresso U-Uscita</param>
        /// <param name="dataConsegnaDocumento">Data di consegna del documento</param>
        /// <param name="dataRegistrazione">Data di registrazione della pratica</param>
        /// <param name="idCorrispondentiList">Lista di id dei corrispondenti</param>
        /// <param name="numeroProtocollo">Numero da assegnare, utile durante una conversione</param>
        /// <param name="allegatiList">Lista degli allegati da inserire</param>
        /// <param name="tipoContenuto">Tipo contenuto da associare alla pratica</param>
        /// <param name="codiceLivelloOrganigramma">Codice livello organigramma</param>
        /// <param name="idCodiceAOO">Id codice AOO</param>
        /// <param name="protocollatoDa">Codice dell&#39;utente di credenziali preposto all&#39;invocazione del web method</param>
        /// <param name="assegnata">Indica se la pratica è stata assegnata ad un utente. Valore TRUE se assegnata, false altrimenti.</param>
        /// <param name="inviaMail">Se valorizzata a true in caso di protocollazione in ingresso, indica la posta che ha ricevuto una mail da inviare (default false)</param>
        /// <param name="idOperatore">Id Operatore</param>
        /// <param name="emailInviata">Valorizzato a true se la mail è stata inviata al dirigente dalla posta protocollata.</param>
        /// <param name="identificativoSDI">Identificativo SDI assegnato</param>
        /// <param name="classificazione">classificazione.</param>
        /// <param name="id">Id</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica(string oggetto = default(string), string note = default(string), bool? isFromModificaAllegato = default(bool?), bool? isFromModificaCorrispondente = default(bool?), string motivoModifica = default(string), string tipoProtocollo = default(string), DateTime? dataConsegnaDocumento = default(DateTime?), DateTime? dataRegistrazione = default(DateTime?), List<DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS> idCorrispondentiList = default(List<DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS>), int? numeroProtocollo = default(int?), List<DraraLorBLProtocolloModelsAllegatoWS> allegatiList = default(List<DraraLorBLProtocolloModelsAllegatoWS>), string tipoContenuto = default(string), string codiceLivelloOrganigramma = default(string), int? idCodiceAOO = default(int?), string protocollatoDa = default(string), bool? assegnata = default(bool?), bool? inviaMail = default(bool?), long? idOperatore = default(long?), bool? emailInviata = default(bool?), string identificativoSDI = default(string), DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS classificazione = default(DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS), long? id = default(long?))
        {
            // Every argument is optional and defaults to null, so a call with no arguments gives
            // an instance with all members null. Values are assigned as given, with no copying and
            // no checks. The two lists and Classificazione stay the caller's own objects, so later
            // changes the caller makes to them show up here, in Equals and in the JSON.
            this.Oggetto = oggetto;
            this.Note = note;
            this.IsFromModificaAllegato = isFromModificaAllegato;
            this.IsFromModificaCorrispondente = isFromModificaCorrispondente;
            this.MotivoModifica = motivoModifica;
            this.TipoProtocollo = tipoProtocollo;
            this.DataConsegnaDocumento = dataConsegnaDocumento;
            this.DataRegistrazione = dataRegistrazione;
            this.IdCorrispondentiList = idCorrispondentiList;
            // NumeroProtocollo stays null unless given. Null is left out of the JSON, but 0 is
            // sent, because only the null default of int? is skipped.
            this.NumeroProtocollo = numeroProtocollo;
            this.AllegatiList = allegatiList;
            this.TipoContenuto = tipoContenuto;
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            this.IdCodiceAOO = idCodiceAOO;
            this.ProtocollatoDa = protocollatoDa;
            this.Assegnata = assegnata;
            this.InviaMail = inviaMail;
            this.IdOperatore = idOperatore;
            this.EmailInviata = emailInviata;
            this.IdentificativoSDI = identificativoSDI;
            this.Classificazione = classificazione;
            this.Id = id;
        }
        
        /// <summary>
        /// Oggetto del documento
        /// </summary>
        /// <value>Oggetto del documento</value>
        [DataMember(Name="oggetto", EmitDefaultValue=false)]
        public string Oggetto { get; set; }

        /// <summary>
        /// Note documento
        /// </summary>
        /// <value>Note documento</value>
        [DataMember(Name="note", EmitDefaultValue=false)]
        public string Note { get; set; }

        /// <summary>
        /// Valorizzato a true se la chiamata è proveniente dalla modifica allegato e si vuole far scrivere in protocollo l&#39;evento del tipo &\&quot;sostituzione allegato:nome file\&quot; e/o &\&quot;annullamento allegato:nome file\&quot; (default false)
        /// </summary>
        /// <value>Valorizzato a true se la chiamata è proveniente dalla modifica allegato e si vuole far scrivere in protocollo l&#39;evento del tipo &\&quot;sostituzione allegato:nome file\&quot; e/o &\&quot;annullamento allegato:nome file\&quot; (default false)</value>
        [DataMember(Name="isFromModificaAllegato", EmitDefaultValue=false)]
        public bool? IsFromModificaAllegato { get; set; }

        /// <summary>
        /// Valorizzato a true se la chiamata è proveniente dalla modifica corrispondente e si vuole far scrivere in protocollo l&#39;evento del tipo &\&quot;modifica corrispondente-[nome_corrispondente]-campi [list_elementi_modificati]\&quot; (default false)
        /// </summary>
        /// <value>Valorizzato a true se la chiamata è proveniente dalla modifica corrispondente e si vuole far scrivere in protocollo l&#39;evento del tipo &\&quot;modifica corrispondente-[nome_corrispondente]-campi [list_elementi_modificati]\&quot; (default false)</value>
        [DataMember(Name="isFromModificaCorrispondente", EmitDefaultValue=false)]
        public bool? IsFromModificaCorrispondente { get; set; }

        /// <summary>
        /// Motivo per la modifica della pratica
        /// </summary>
        /// <value>Motivo per la modifica della pratica</value>
        [DataMember(Name="motivoModifica", EmitDefaultValue=false)]
        public string MotivoModifica { get; set; }

        /// <summary>
        /// Tipo protocollo: I-Ingresso U-Uscita
        /// </summary>
        /// <value>Tipo protocollo: I-Ingresso U-Uscita</value>
        [DataMember(Name="tipoProtocollo", EmitDefaultValue=false)]
        public string TipoProtocollo { get; set; }

        /// <summary>
        /// Data di consegna del documento
        /// </summary>
        /// <value>Data di consegna del documento</value>
        [DataMember(Name="dataConsegnaDocumento", EmitDefaultValue=false)]
        public DateTime? DataConsegnaDocumento { get; set; }

        /// <summary>
        /// Data di registrazione della pratica
        /// </summary>
        /// <value>Data di registrazione della pratica</value>
        [DataMember(Name="dataRegistrazione", EmitDefaultValue=false)]
        public DateTime? DataRegistrazione { get; set; }

        /// <summary>
        /// Lista di id dei corrispondenti
        /// </summary>
        /// <value>Lista di id dei corrispondenti</value>
        [DataMember(Name="idCorrispondentiList", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS> IdCorrispondentiList { get; set; }

        /// <summary>
        /// Numero da assegnare, utile durante una conversione
        /// </summary>
        /// <value>Numero da assegnare, utile durante una conversione</value>
        [DataMember(Name="numeroProtocollo", EmitDefaultValue=false)]
        public int? NumeroProtocollo { get; set; }

        /// <summary>
        /// Lista degli allegati da inserire
        /// </summary>
        /// <value>Lista degli allegati da inserire</value>
        [DataMember(Name="allegatiList", EmitDefaultValue=false)]
        public List<DraraLorBLProtocolloModelsAllegatoWS> AllegatiList { get; set; }

        /// <summary>
        /// Tipo contenuto da associare alla pratica
        /// </summary>
        /// <value>Tipo contenuto da associare alla pratica</value>
        [DataMember(Name="tipoContenuto", EmitDefaultValue=false)]
        public string TipoContenuto { get; set; }

        /// <summary>
        /// Codice livello organigramma
        /// </summary>
        /// <value>Codice livello organigramma</value>
        [DataMember(Name="codiceLivelloOrganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigramma { get; set; }

        /// <summary>
        /// Id codice AOO
        /// </summary>
        /// <value>Id codice AOO</value>
        [DataMember(Name="idCodiceAOO", EmitDefaultValue=false)]
        public int? IdCodiceAOO { get; set; }

        /// <summary>
        /// Codice dell&#39;utente di credenziali preposto all&#39;invocazione del web method
        /// </summary>
        /// <value>Codice dell&#39;utente di credenziali preposto all&#39;invocazione del web method</value>
        [DataMember(Name="protocollatoDa", EmitDefaultValue=false)]
        public string ProtocollatoDa { get; set; }

        /// <summary>
        /// Indica se la pratica è stata assegnata ad un utente. Valore TRUE se assegnata, false altrimenti.
        /// </summary>
        /// <value>Indica se la pratica è stata assegnata ad un utente. Valore TRUE se assegnata, false altrimenti.</value>
        [DataMember(Name="assegnata", EmitDefaultValue=false)]
        public bool? Assegnata { get; set; }

        /// <summary>
        /// Se valorizzata a true in caso di protocollazione in ingresso, indica la posta che ha ricevuto una mail da inviare (default false)
        /// </summary>
        /// <value>Se valorizzata a true in caso di protocollazione in ingresso, indica la posta che ha ricevuto una mail da inviare (default false)</value>
        [DataMember(Name="inviaMail", EmitDefaultValue=false)]
        public bool? InviaMail { get; set; }

        /// <summary>
        /// Id Operatore
        /// </summary>
        /// <value>Id Operatore</value>
        [DataMember(Name="idOperatore", EmitDefaultValue=false)]
        public long? IdOperatore { get; set; }

        /// <summary>
        /// Valorizzato a true se la mail è stata inviata al dirigente dalla posta protocollata.
        /// </summary>
        /// <value>Valorizzato a true se la mail è stata inviata al dirigente dalla posta protocollata.</value>
        [DataMember(Name="emailInviata", EmitDefaultValue=false)]
        public bool? EmailInviata { get; set; }

        /// <summary>
        /// Identificativo SDI assegnato
        /// </summary>
        /// <value>Identificativo SDI assegnato</value>
        [DataMember(Name="identificativoSDI", EmitDefaultValue=false)]
        public string IdentificativoSDI { get; set; }

        /// <summary>
        /// Gets or Sets Classificazione
        /// </summary>
        [DataMember(Name="classificazione", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS Classificazione { get; set; }

        /// <summary>
        /// Id
        /// </summary>
        /// <value>Id</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Null strings and null nullable values append nothing, so a missing member prints as
            // a bare label such as "  Note: ". Booleans print as True or False. The two lists
            // print through List.ToString, which gives the type name, not the items. The dates use
            // the current culture's format. This text suits logs, not parsing or comparison.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica {\n");
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            sb.Append("  IsFromModificaAllegato: ").Append(IsFromModificaAllegato).Append("\n");
            sb.Append("  IsFromModificaCorrispondente: ").Append(IsFromModificaCorrispondente).Append("\n");
            sb.Append("  MotivoModifica: ").Append(MotivoModifica).Append("\n");
            sb.Append("  TipoProtocollo: ").Append(TipoProtocollo).Append("\n");
            sb.Append("  DataConsegnaDocumento: ").Append(DataConsegnaDocumento).Append("\n");
            sb.Append("  DataRegistrazione: ").Append(DataRegistrazione).Append("\n");
            sb.Append("  IdCorrispondentiList: ").Append(IdCorrispondentiList).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            sb.Append("  AllegatiList: ").Append(AllegatiList).Append("\n");
            sb.Append("  TipoContenuto: ").Append(TipoContenuto).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
            sb.Append("  IdCodiceAOO: ").Append(IdCodiceAOO).Append("\n");
            sb.Append("  ProtocollatoDa: ").Append(ProtocollatoDa).Append("\n");
            sb.Append("  Assegnata: ").Append(Assegnata).Append("\n");
            sb.Append("  InviaMail: ").Append(InviaMail).Append("\n");
            sb.Append("  IdOperatore: ").Append(IdOperatore).Append("\n");
            sb.Append("  EmailInviata: ").Append(EmailInviata).Append("\n");
            sb.Append("  IdentificativoSDI: ").Append(IdentificativoSDI).Append("\n");
            sb.Append("  Classificazione: ").Append(Classificazione).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft.Json honours the DataContract and DataMember attributes. Keys take the
            // camelCase DataMember names, and EmitDefaultValue=false drops members still at their
            // default. For these nullable and reference members that default is null, so false, 0
            // and empty strings are still written. Indented output adds whitespace only, not
            // content.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast turns null and any other type into null, which the typed overload
            // answers with false. An instance of a subclass is still compared member by member.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica input)
        {
            // A null argument is never equal, even when every member of this instance is null.
            if (input == null)
                return false;

            // Each member matches when both sides are null or the same reference, or when this
            // side is non-null and its Equals agrees. Strings compare ordinally and
            // case-sensitively, so "i" and "I" differ in TipoProtocollo. DateTime values compare
            // by ticks only, so two dates with the same ticks but a different Kind still match.
            // The lists compare item by item in order through SequenceEqual. A null list never
            // equals an empty one, and the same items in another order are unequal. A new member
            // has to be added here, in GetHashCode and in ToString alike.
            return 
                (
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) && 
                (
                    this.Note == input.Note ||
                    (this.Note != null &&
                    this.Note.Equals(input.Note))
                ) && 
                (
                    this.IsFromModificaAllegato == input.IsFromModificaAllegato ||
                    (this.IsFromModificaAllegato != null &&
                    this.IsFromModificaAllegato.Equals(input.IsFromModificaAllegato))
                ) && 
                (
                    this.IsFromModificaCorrispondente == input.IsFromModificaCorrispondente ||
                    (this.IsFromModificaCorrispondente != null &&
                    this.IsFromModificaCorrispondente.Equals(input.IsFromModificaCorrispondente))
                ) && 
                (
                    this.MotivoModifica == input.MotivoModifica ||
                    (this.MotivoModifica != null &&
                    this.MotivoModifica.Equals(input.MotivoModifica))
                ) && 
                (
                    this.TipoProtocollo == input.TipoProtocollo ||
                    (this.TipoProtocollo != null &&
                    this.TipoProtocollo.Equals(input.TipoProtocollo))
                ) && 
                (
                    this.DataConsegnaDocumento == input.DataConsegnaDocumento ||
                    (this.DataConsegnaDocumento != null &&
                    this.DataConsegnaDocumento.Equals(input.DataConsegnaDocumento))
                ) && 
                (
                    this.DataRegistrazione == input.DataRegistrazione ||
                    (this.DataRegistrazione != null &&
                    this.DataRegistrazione.Equals(input.DataRegistrazione))
                ) && 
                (
                    this.IdCorrispondentiList == input.IdCorrispondentiList ||
                    this.IdCorrispondentiList != null &&
                    input.IdCorrispondentiList != null &&
                    this.IdCorrispondentiList.SequenceEqual(input.IdCorrispondentiList)
                ) && 
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo != null &&
                    this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) && 
                (
                    this.AllegatiList == input.AllegatiList ||
                    this.AllegatiList != null &&
                    input.AllegatiList != null &&
                    this.AllegatiList.SequenceEqual(input.AllegatiList)
                ) && 
                (
                    this.TipoContenuto == input.TipoContenuto ||
                    (this.TipoContenuto != null &&
                    this.TipoContenuto.Equals(input.TipoContenuto))
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                ) && 
                (
                    this.IdCodiceAOO == input.IdCodiceAOO ||
                    (this.IdCodiceAOO != null &&
                    this.IdCodiceAOO.Equals(input.IdCodiceAOO))
                ) && 
                (
                    this.ProtocollatoDa == input.ProtocollatoDa ||
                    (this.ProtocollatoDa != null &&
                    this.ProtocollatoDa.Equals(input.ProtocollatoDa))
                ) && 
                (
                    this.Assegnata == input.Assegnata ||
                    (this.Assegnata != null &&
                    this.Assegnata.Equals(input.Assegnata))
                ) && 
                (
                    this.InviaMail == input.InviaMail ||
                    (this.InviaMail != null &&
                    this.InviaMail.Equals(input.InviaMail))
                ) && 
                (
                    this.IdOperatore == input.IdOperatore ||
                    (this.IdOperatore != null &&
                    this.IdOperatore.Equals(input.IdOperatore))
                ) && 
                (
                    this.EmailInviata == input.EmailInviata ||
                    (this.EmailInviata != null &&
                    this.EmailInviata.Equals(input.EmailInviata))
                ) && 
                (
                    this.IdentificativoSDI == input.IdentificativoSDI ||
                    (this.IdentificativoSDI != null &&
                    this.IdentificativoSDI.Equals(input.IdentificativoSDI))
                ) && 
                (
                    this.Classificazione == input.Classificazione ||
                    (this.Classificazione != null &&
                    this.Classificazione.Equals(input.Classificazione))
                ) && 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked keeps the multiply-and-add from throwing OverflowException if the project
            // is built with overflow checking. The int simply wraps.
            unchecked // Overflow is fine, just wrap
            {
                // Start at 41, then for each non-null member, in declaration order, multiply by 59
                // and add that member's hash. With only Id = 5 set, a long of 5 hashes to 5, so
                // the result is 41 * 59 + 5 = 2424. With every member null the result is 41. Null
                // members are skipped rather than counted. So Oggetto = "x" alone and Note = "x"
                // alone give the same value, a collision that GetHashCode allows. All members are
                // settable. Changing one after the instance is used as a dictionary key or set
                // item changes its hash, and it can no longer be found there.
                int hashCode = 41;
                if (this.Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (this.Note != null)
                    hashCode = hashCode * 59 + this.Note.GetHashCode();
                if (this.IsFromModificaAllegato != null)
                    hashCode = hashCode * 59 + this.IsFromModificaAllegato.GetHashCode();
                if (this.IsFromModificaCorrispondente != null)
                    hashCode = hashCode * 59 + this.IsFromModificaCorrispondente.GetHashCode();
                if (this.MotivoModifica != null)
                    hashCode = hashCode * 59 + this.MotivoModifica.GetHashCode();
                if (this.TipoProtocollo != null)
                    hashCode = hashCode * 59 + this.TipoProtocollo.GetHashCode();
                if (this.DataConsegnaDocumento != null)
                    hashCode = hashCode * 59 + this.DataConsegnaDocumento.GetHashCode();
                if (this.DataRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataRegistrazione.GetHashCode();
                if (this.IdCorrispondentiList != null)
                    hashCode = hashCode * 59 + this.IdCorrispondentiList.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.AllegatiList != null)
                    hashCode = hashCode * 59 + this.AllegatiList.GetHashCode();
                if (this.TipoContenuto != null)
                    hashCode = hashCode * 59 + this.TipoContenuto.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
                if (this.IdCodiceAOO != null)
                    hashCode = hashCode * 59 + this.IdCodiceAOO.GetHashCode();
                if (this.ProtocollatoDa != null)
                    hashCode = hashCode * 59 + this.ProtocollatoDa.GetHashCode();
                if (this.Assegnata != null)
                    hashCode = hashCode * 59 + this.Assegnata.GetHashCode();
                if (this.InviaMail != null)
                    hashCode = hashCode * 59 + this.InviaMail.GetHashCode();
                if (this.IdOperatore != null)
                    hashCode = hashCode * 59 + this.IdOperatore.GetHashCode();
                if (this.EmailInviata != null)
                    hashCode = hashCode * 59 + this.EmailInviata.GetHashCode();
                if (this.IdentificativoSDI != null)
                    hashCode = hashCode * 59 + this.IdentificativoSDI.GetHashCode();
                if (this.Classificazione != null)
                    hashCode = hashCode * 59 + this.Classificazione.GetHashCode();
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                // The result depends on string hash codes, which runtimes with randomized string
                // hashing change from one process to the next. It is only meaningful within a
                // single run and should not be stored or sent.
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
            // No validation results are ever produced, so Validator accepts any instance,
            // including one with every member null. Required members and the I/U rule for
            // TipoProtocollo are not enforced here.
            yield break;
        }
    }

}
