/*
 * Holds one record as a data-contract model: nullable text, flag, date and id fields, three lists
 * of related objects and one nested object, each serialized under a fixed camel-case member name
 * and left out of the output when null. Callers fill an instance through the all-optional
 * constructor or the public setters, then hand it to a DataContract-based serializer or read it
 * back from one. Equals compares every field in declaration order, using element-wise comparison
 * for the lists. GetHashCode folds the non-null fields into one integer in that same order.
 * ToString gives a multi-line text dump, and validation always yields an empty result.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// DataContract makes only the DataMember-marked properties part of the serialized form, under
    /// the Name each one gives. Because every member sets EmitDefaultValue = false, a property left
    /// null is omitted from the output entirely rather than written as an explicit null.
    /// Implementing IEquatable lets generic collections and SequenceEqual call the typed Equals
    /// directly, without going through the object overload.
    /// </summary>
    [DataContract]
    public class DraraLorBLProtocolloModelsPraticaWS : IEquatable<DraraLorBLProtocolloModelsPraticaWS>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorBLProtocolloModelsPraticaWS" /> class.
        /// </summary>
        /// <param name="oggetto">Oggetto.</param>
        /// <param name="note">Note.</param>
        /// <param name="isFromModificaAllegato">IsFromModificaAllegato.</param>
        /// <param name="isFromModificaCorrispondente">IsFromModificaCorrispondente.</param>
        /// <param name="motivoModifica">MotivoModifica.</param>
        /// <param name="tipoProtocollo">TipoProtocollo.</param>
        /// <param name="dataConsegnaDocumento">DataConsegnaDocumento.</param>
        /// <param name="dataRegistrazione">DataRegistrazione.</param>
        /// <param name="idCorrispondentiList">IdCorrispondentiList.</param>
        /// <param name="numeroProtocollo">NumeroProtocollo.</param>
        /// <param name="allegatiList">AllegatiList.</param>
        /// <param name="tipoContenuto">TipoContenuto.</param>
        /// <param name="codiceLivelloOrganigramma">CodiceLivelloOrganigramma.</param>
        /// <param name="idCodiceAOO">IdCodiceAOO.</param>
        /// <param name="protocollatoDa">ProtocollatoDa.</param>
        /// <param name="assegnata">Assegnata.</param>
        /// <param name="inviaMail">InviaMail.</param>
        /// <param name="idOperatore">IdOperatore.</param>
        /// <param name="emailInviata">EmailInviata.</param>
        /// <param name="identificativoSDI">IdentificativoSDI.</param>
        /// <param name="idTipoPosta">IdTipoPosta.</param>
        /// <param name="idTipoSpedizione">IdTipoSpedizione.</param>
        /// <param name="descrizioneTipoPosta">DescrizioneTipoPosta.</param>
        /// <param name="descrizioneTipoSpedizione">DescrizioneTipoSpedizione.</param>
        /// <param name="classificazione">Classificazione.</param>
        /// <param name="assegnatariList">AssegnatariList.</param>
        /// <param name="id">Id.</param>
        public DraraLorBLProtocolloModelsPraticaWS(string oggetto = null, string note = null, bool? isFromModificaAllegato = null, bool? isFromModificaCorrispondente = null, string motivoModifica = null, string tipoProtocollo = null, DateTime? dataConsegnaDocumento = null, DateTime? dataRegistrazione = null, List<DraraLorBLProtocolloModelsIndividuoProtocolloWS> idCorrispondentiList = null, int? numeroProtocollo = null, List<DraraLorBLProtocolloModelsAllegatoWS> allegatiList = null, string tipoContenuto = null, string codiceLivelloOrganigramma = null, int? idCodiceAOO = null, string protocollatoDa = null, bool? assegnata = null, bool? inviaMail = null, long? idOperatore = null, bool? emailInviata = null, string identificativoSDI = null, long? idTipoPosta = null, long? idTipoSpedizione = null, string descrizioneTipoPosta = null, string descrizioneTipoSpedizione = null, DraraLorBLProtocolloModelsClassificazionePraticaWS classificazione = null, List<DraraLorBLProtocolloModelsAssegnatario> assegnatariList = null, long? id = null)
        {
            // Every parameter defaults to null, so new DraraLorBLProtocolloModelsPraticaWS() with
            // no arguments gives an instance whose members would all be skipped on serialization.
            // Named arguments let a caller set only the few fields a request needs. Assignment
            // order has no effect, because each line writes a separate property and nothing reads
            // another field.
            this.Oggetto = oggetto;
            this.Note = note;
            // A null flag differs from false here. Null drops the member from the serialized form,
            // while false is a value and Equals and GetHashCode both treat it as one.
            this.IsFromModificaAllegato = isFromModificaAllegato;
            this.IsFromModificaCorrispondente = isFromModificaCorrispondente;
            this.MotivoModifica = motivoModifica;
            this.TipoProtocollo = tipoProtocollo;
            // Both date fields are DateTime?, so "not set" is null rather than DateTime.MinValue.
            // Only a null date is dropped on serialization.
            this.DataConsegnaDocumento = dataConsegnaDocumento;
            this.DataRegistrazione = dataRegistrazione;
            // The list is stored by reference, not copied. Items the caller adds or removes after
            // construction show up in this instance, and in Equals results, because SequenceEqual
            // reads the current contents.
            this.IdCorrispondentiList = idCorrispondentiList;
            this.NumeroProtocollo = numeroProtocollo;
            // Like the other lists, AllegatiList shares its reference with the caller's variable.
            // Two models built from the same list object see each other's changes.
            this.AllegatiList = allegatiList;
            this.TipoContenuto = tipoContenuto;
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            // IdCodiceAOO and NumeroProtocollo are int? while the other ids are long?. A caller
            // mapping from a wider type must narrow the value before passing it in.
            this.IdCodiceAOO = idCodiceAOO;
            this.ProtocollatoDa = protocollatoDa;
            this.Assegnata = assegnata;
            this.InviaMail = inviaMail;
            this.IdOperatore = idOperatore;
            this.EmailInviata = emailInviata;
            this.IdentificativoSDI = identificativoSDI;
            this.IdTipoPosta = idTipoPosta;
            this.IdTipoSpedizione = idTipoSpedizione;
            this.DescrizioneTipoPosta = descrizioneTipoPosta;
            this.DescrizioneTipoSpedizione = descrizioneTipoSpedizione;
            // The nested object is kept by reference. Equals and GetHashCode call its own Equals
            // and GetHashCode, so their result for this field depends on that type.
            this.Classificazione = classificazione;
            // AssegnatariList is the third list. Like the other two, Equals compares it element by
            // element and in order.
            this.AssegnatariList = assegnatariList;
            // Id is set last but is just another optional field. Equals and GetHashCode use no
            // special key, so two records with the same Id still differ if any other field
            // differs.
            this.Id = id;
        }
        /// <summary>
        /// Gets or Sets Oggetto
        /// </summary>
        [DataMember(Name = "oggetto", EmitDefaultValue = false)]
        public string Oggetto { get; set; }

        /// <summary>
        /// Gets or Sets Note
        /// </summary>
        [DataMember(Name = "note", EmitDefaultValue = false)]
        public string Note { get; set; }

        /// <summary>
        /// Gets or Sets IsFromModificaAllegato
        /// </summary>
        [DataMember(Name = "isFromModificaAllegato", EmitDefaultValue = false)]
        public bool? IsFromModificaAllegato { get; set; }

        /// <summary>
        /// Gets or Sets IsFromModificaCorrispondente
        /// </summary>
        [DataMember(Name = "isFromModificaCorrispondente", EmitDefaultValue = false)]
        public bool? IsFromModificaCorrispondente { get; set; }

        /// <summary>
        /// Gets or Sets MotivoModifica
        /// </summary>
        [DataMember(Name = "motivoModifica", EmitDefaultValue = false)]
        public string MotivoModifica { get; set; }

        /// <summary>
        /// Gets or Sets TipoProtocollo
        /// </summary>
        [DataMember(Name = "tipoProtocollo", EmitDefaultValue = false)]
        public string TipoProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets DataConsegnaDocumento
        /// </summary>
        [DataMember(Name = "dataConsegnaDocumento", EmitDefaultValue = false)]
        public DateTime? DataConsegnaDocumento { get; set; }

        /// <summary>
        /// Gets or Sets DataRegistrazione
        /// </summary>
        [DataMember(Name = "dataRegistrazione", EmitDefaultValue = false)]
        public DateTime? DataRegistrazione { get; set; }

        /// <summary>
        /// Gets or Sets IdCorrispondentiList
        /// </summary>
        [DataMember(Name = "idCorrispondentiList", EmitDefaultValue = false)]
        public List<DraraLorBLProtocolloModelsIndividuoProtocolloWS> IdCorrispondentiList { get; set; }

        /// <summary>
        /// Gets or Sets NumeroProtocollo
        /// </summary>
        [DataMember(Name = "numeroProtocollo", EmitDefaultValue = false)]
        public int? NumeroProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets AllegatiList
        /// </summary>
        [DataMember(Name = "allegatiList", EmitDefaultValue = false)]
        public List<DraraLorBLProtocolloModelsAllegatoWS> AllegatiList { get; set; }

        /// <summary>
        /// Gets or Sets TipoContenuto
        /// </summary>
        [DataMember(Name = "tipoContenuto", EmitDefaultValue = false)]
        public string TipoContenuto { get; set; }

        /// <summary>
        /// Gets or Sets CodiceLivelloOrganigramma
        /// </summary>
        [DataMember(Name = "codiceLivelloOrganigramma", EmitDefaultValue = false)]
        public string CodiceLivelloOrganigramma { get; set; }

        /// <summary>
        /// Gets or Sets IdCodiceAOO
        /// </summary>
        [DataMember(Name = "idCodiceAOO", EmitDefaultValue = false)]
        public int? IdCodiceAOO { get; set; }

        /// <summary>
        /// Gets or Sets ProtocollatoDa
        /// </summary>
        [DataMember(Name = "protocollatoDa", EmitDefaultValue = false)]
        public string ProtocollatoDa { get; set; }

        /// <summary>
        /// Gets or Sets Assegnata
        /// </summary>
        [DataMember(Name = "assegnata", EmitDefaultValue = false)]
        public bool? Assegnata { get; set; }

        /// <summary>
        /// Gets or Sets InviaMail
        /// </summary>
        [DataMember(Name = "inviaMail", EmitDefaultValue = false)]
        public bool? InviaMail { get; set; }

        /// <summary>
        /// Gets or Sets IdOperatore
        /// </summary>
        [DataMember(Name = "idOperatore", EmitDefaultValue = false)]
        public long? IdOperatore { get; set; }

        /// <summary>
        /// Gets or Sets EmailInviata
        /// </summary>
        [DataMember(Name = "emailInviata", EmitDefaultValue = false)]
        public bool? EmailInviata { get; set; }

        /// <summary>
        /// Gets or Sets IdentificativoSDI
        /// </summary>
        [DataMember(Name = "identificativoSDI", EmitDefaultValue = false)]
        public string IdentificativoSDI { get; set; }

        /// <summary>
        /// Gets or Sets IdTipoPosta
        /// </summary>
        [DataMember(Name = "idTipoPosta", EmitDefaultValue = false)]
        public long? IdTipoPosta { get; set; }

        /// <summary>
        /// Gets or Sets IdTipoSpedizione
        /// </summary>
        [DataMember(Name = "idTipoSpedizione", EmitDefaultValue = false)]
        public long? IdTipoSpedizione { get; set; }

        /// <summary>
        /// Gets or Sets DescrizioneTipoPosta
        /// </summary>
        [DataMember(Name = "descrizioneTipoPosta", EmitDefaultValue = false)]
        public string DescrizioneTipoPosta { get; set; }

        /// <summary>
        /// Gets or Sets DescrizioneTipoSpedizione
        /// </summary>
        [DataMember(Name = "descrizioneTipoSpedizione", EmitDefaultValue = false)]
        public string DescrizioneTipoSpedizione { get; set; }

        /// <summary>
        /// Gets or Sets Classificazione
        /// </summary>
        [DataMember(Name = "classificazione", EmitDefaultValue = false)]
        public DraraLorBLProtocolloModelsClassificazionePraticaWS Classificazione { get; set; }

        /// <summary>
        /// Gets or Sets AssegnatariList
        /// </summary>
        [DataMember(Name = "assegnatariList", EmitDefaultValue = false)]
        public List<DraraLorBLProtocolloModelsAssegnatario> AssegnatariList { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long? Id { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The dump opens with a header, then writes one "  Name: value" line per property in
            // declaration order, and closes with "}".
            var sb = new StringBuilder();
            sb.Append("class DraraLorBLProtocolloModelsPraticaWS {\n");
            // A null value goes through the Append(string) or Append(object) overload, which
            // appends nothing. An unset Oggetto prints as "  Oggetto: " with nothing after it.
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            // Nullable flags box to bool, so a set value prints as True or False and an unset one
            // prints as blank.
            sb.Append("  IsFromModificaAllegato: ").Append(IsFromModificaAllegato).Append("\n");
            sb.Append("  IsFromModificaCorrispondente: ").Append(IsFromModificaCorrispondente).Append("\n");
            sb.Append("  MotivoModifica: ").Append(MotivoModifica).Append("\n");
            sb.Append("  TipoProtocollo: ").Append(TipoProtocollo).Append("\n");
            // Dates go through DateTime.ToString with the current culture, so the same instance
            // can print differently on machines with different regional settings.
            sb.Append("  DataConsegnaDocumento: ").Append(DataConsegnaDocumento).Append("\n");
            sb.Append("  DataRegistrazione: ").Append(DataRegistrazione).Append("\n");
            // Append(object) calls List<T>.ToString, which returns the list's type name rather
            // than its items. Two lists with different contents print the same line.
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
            sb.Append("  IdTipoPosta: ").Append(IdTipoPosta).Append("\n");
            sb.Append("  IdTipoSpedizione: ").Append(IdTipoSpedizione).Append("\n");
            sb.Append("  DescrizioneTipoPosta: ").Append(DescrizioneTipoPosta).Append("\n");
            sb.Append("  DescrizioneTipoSpedizione: ").Append(DescrizioneTipoSpedizione).Append("\n");
            // Classificazione is printed through its own ToString, so the nested text lands inline
            // after the label.
            sb.Append("  Classificazione: ").Append(Classificazione).Append("\n");
            sb.Append("  AssegnatariList: ").Append(AssegnatariList).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            // The closing brace gets its own newline, so several dumps concatenated one after
            // another stay on separate lines.
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast turns any object of another type, and null, into null. The typed Equals
            // then returns false for it.
            return this.Equals(input as DraraLorBLProtocolloModelsPraticaWS);
        }

        /// <summary>
        /// Returns true if DraraLorBLProtocolloModelsPraticaWS instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorBLProtocolloModelsPraticaWS to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorBLProtocolloModelsPraticaWS input)
        {
            // Comparing to null returns false instead of throwing, which Object.Equals requires.
            if (input == null)
                return false;

            // For each scalar field, == is true when both sides are null or equal (string and
            // Nullable compare by value), and the Equals branch is a second check when this side
            // is non-null. For example, Note "a" against "a" is equal, while null against "a"
            // gives false on both sides of the ||. Each list pair is equal only if both lists are
            // the same reference (including both null), or both are non-null with the same items
            // in the same order. A null list never equals an empty one. The && chain stops at the
            // first field that differs.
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
                    this.IdTipoPosta == input.IdTipoPosta ||
                    (this.IdTipoPosta != null &&
                    this.IdTipoPosta.Equals(input.IdTipoPosta))
                ) && 
                (
                    this.IdTipoSpedizione == input.IdTipoSpedizione ||
                    (this.IdTipoSpedizione != null &&
                    this.IdTipoSpedizione.Equals(input.IdTipoSpedizione))
                ) && 
                (
                    this.DescrizioneTipoPosta == input.DescrizioneTipoPosta ||
                    (this.DescrizioneTipoPosta != null &&
                    this.DescrizioneTipoPosta.Equals(input.DescrizioneTipoPosta))
                ) && 
                (
                    this.DescrizioneTipoSpedizione == input.DescrizioneTipoSpedizione ||
                    (this.DescrizioneTipoSpedizione != null &&
                    this.DescrizioneTipoSpedizione.Equals(input.DescrizioneTipoSpedizione))
                ) && 
                (
                    this.Classificazione == input.Classificazione ||
                    (this.Classificazione != null &&
                    this.Classificazione.Equals(input.Classificazione))
                ) && 
                (
                    this.AssegnatariList == input.AssegnatariList ||
                    this.AssegnatariList != null &&
                    input.AssegnatariList != null &&
                    this.AssegnatariList.SequenceEqual(input.AssegnatariList)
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
            // The unchecked block keeps the multiply-and-add from throwing OverflowException even
            // if the project turns on checked arithmetic. The result simply wraps around within 32
            // bits.
            unchecked // Overflow is fine, just wrap
            {
                // The seed is 41. Each non-null field multiplies the running value by 59 and adds
                // the field's hash. For example, with only Id = 5 set, long 5 hashes to 5, so the
                // result is 41 * 59 + 5 = 2424.
                int hashCode = 41;
                // A null field is skipped entirely rather than folded in as zero. An instance with
                // every field null hashes to the bare seed, 41.
                if (this.Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (this.Note != null)
                    hashCode = hashCode * 59 + this.Note.GetHashCode();
                // Boolean hashes are 1 for true and 0 for false. A false flag still multiplies the
                // running value by 59, so it hashes differently from a null flag. For example,
                // with only this flag set to false the result is 2419, not 41.
                if (this.IsFromModificaAllegato != null)
                    hashCode = hashCode * 59 + this.IsFromModificaAllegato.GetHashCode();
                if (this.IsFromModificaCorrispondente != null)
                    hashCode = hashCode * 59 + this.IsFromModificaCorrispondente.GetHashCode();
                if (this.MotivoModifica != null)
                    hashCode = hashCode * 59 + this.MotivoModifica.GetHashCode();
                if (this.TipoProtocollo != null)
                    hashCode = hashCode * 59 + this.TipoProtocollo.GetHashCode();
                // DateTime? hashes through the underlying DateTime's tick value. Two dates that
                // print alike but differ in milliseconds get different contributions.
                if (this.DataConsegnaDocumento != null)
                    hashCode = hashCode * 59 + this.DataConsegnaDocumento.GetHashCode();
                if (this.DataRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataRegistrazione.GetHashCode();
                if (this.IdCorrispondentiList != null)
                    hashCode = hashCode * 59 + this.IdCorrispondentiList.GetHashCode();
                // int? NumeroProtocollo hashes to its own value, so protocol number 7 adds exactly
                // 7 after the multiply.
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
                // long? ids hash as the low 32 bits XORed with the high 32 bits. Small positive
                // ids contribute their own value.
                if (this.IdOperatore != null)
                    hashCode = hashCode * 59 + this.IdOperatore.GetHashCode();
                if (this.EmailInviata != null)
                    hashCode = hashCode * 59 + this.EmailInviata.GetHashCode();
                if (this.IdentificativoSDI != null)
                    hashCode = hashCode * 59 + this.IdentificativoSDI.GetHashCode();
                if (this.IdTipoPosta != null)
                    hashCode = hashCode * 59 + this.IdTipoPosta.GetHashCode();
                if (this.IdTipoSpedizione != null)
                    hashCode = hashCode * 59 + this.IdTipoSpedizione.GetHashCode();
                if (this.DescrizioneTipoPosta != null)
                    hashCode = hashCode * 59 + this.DescrizioneTipoPosta.GetHashCode();
                if (this.DescrizioneTipoSpedizione != null)
                    hashCode = hashCode * 59 + this.DescrizioneTipoSpedizione.GetHashCode();
                // The nested object's hash comes from its own GetHashCode. This field's
                // contribution is only as stable as that method.
                if (this.Classificazione != null)
                    hashCode = hashCode * 59 + this.Classificazione.GetHashCode();
                if (this.AssegnatariList != null)
                    hashCode = hashCode * 59 + this.AssegnatariList.GetHashCode();
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                // Because fields are folded in a fixed order, swapping the values of two fields of
                // the same type usually changes the result. The hash therefore reflects which
                // field holds which value, not just the set of values.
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
            // The method is an iterator that yields nothing, so Validator and model-binding
            // callers always get zero errors from it. No DataAnnotations attributes sit on the
            // properties either, so any required-field or range check has to happen elsewhere.
            yield break;
        }
  }
}
