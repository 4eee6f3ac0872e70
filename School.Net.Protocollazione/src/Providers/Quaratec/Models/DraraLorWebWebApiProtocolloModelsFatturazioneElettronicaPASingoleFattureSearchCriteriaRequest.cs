/*
 * Holds the filter for searching single electronic invoices, sent to a remote web API: a
 * receipt-date range, an invoice-date range, supplier and invoice text fields, a state, a batch
 * flag, a registry number, lists of assignee codes and of ids, and paging. Every property is
 * nullable and marked with EmitDefaultValue=false, so a null filter is left out of the serialized
 * payload instead of being sent as null. A caller builds an instance through the all-optional
 * constructor or the setters, then serializes it (ToJson uses Newtonsoft with the DataMember
 * names). Equals compares property by property, with order-sensitive element comparison for the
 * two lists, and GetHashCode folds every non-null property into a 41/59 multiply-add hash.
 * Validate reports nothing, so no filter combination is rejected locally.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using SwaggerDateConverter = School.Net.Protocollazione.Providers.Quaratec.Client.SwaggerDateConverter;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization, under the
    /// lower-camel names given in each attribute, so renaming a C# property does not change the
    /// wire name but editing a Name value does.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASingoleFattureSearchCriteriaRequest : IEquatable<DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASingoleFattureSearchCriteriaRequest>, IValidatableObject
    { 
        /// <summary>
        /// Gets or Sets Stato
        /// </summary>
        [DataMember(Name="stato", EmitDefaultValue=false)]
        public StatoEnum? Stato { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASingoleFattureSearchCriteriaRequest" /> class.
        /// </summary>
        /// <param name="stato">Stato.</param>
        /// <param name="dataRicezioneDal">DataRicezioneDal.</param>
        /// <param name="dataRicezioneAl">DataRicezioneAl.</param>
        /// <param name="identificativoSDI">IdentificativoSDI.</param>
        /// <param name="isLotto">IsLotto.</param>
        /// <param name="oggettoSingolaFattura">OggettoSingolaFattura.</param>
        /// <param name="denominazioneFornitore">DenominazioneFornitore.</param>
        /// <param name="codiceFiscaleFornitore">CodiceFiscaleFornitore.</param>
        /// <param name="partitaIvaFornitore">PartitaIvaFornitore.</param>
        /// <param name="numeroFattura">NumeroFattura.</param>
        /// <param name="dataFatturaDal">DataFatturaDal.</param>
        /// <param name="dataFatturaAl">DataFatturaAl.</param>
        /// <param name="codiceIPA">CodiceIPA.</param>
        /// <param name="note">Note.</param>
        /// <param name="numeroRegistroUnico">NumeroRegistroUnico.</param>
        /// <param name="codiceFiscaleAssegnatarioList">CodiceFiscaleAssegnatarioList.</param>
        /// <param name="pagingCriteria">PagingCriteria.</param>
        /// <param name="id">Id.</param>
        /// <param name="ids">Ids.</param>
        public DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASingoleFattureSearchCriteriaRequest(StatoEnum? stato = default(StatoEnum?), DateTime? dataRicezioneDal = default(DateTime?), DateTime? dataRicezioneAl = default(DateTime?), string identificativoSDI = default(string), bool? isLotto = default(bool?), string oggettoSingolaFattura = default(string), string denominazioneFornitore = default(string), string codiceFiscaleFornitore = default(string), string partitaIvaFornitore = default(string), string numeroFattura = default(string), DateTime? dataFatturaDal = default(DateTime?), DateTime? dataFatturaAl = default(DateTime?), string codiceIPA = default(string), string note = default(string), int? numeroRegistroUnico = default(int?), List<string> codiceFiscaleAssegnatarioList = default(List<string>), SystemLinqPagingCriteria pagingCriteria = default(SystemLinqPagingCriteria), long? id = default(long?), List<long?> ids = default(List<long?>))
        {
            // Stato is a nullable enum whose members start at 1, so an unset state is null, never
            // 0, and with EmitDefaultValue=false it is then omitted rather than sent as a number.
            this.Stato = stato;
            this.DataRicezioneDal = dataRicezioneDal;
            this.DataRicezioneAl = dataRicezioneAl;
            this.IdentificativoSDI = identificativoSDI;
            // IsLotto is a three-state filter: null leaves the flag out of the request entirely,
            // while false is a real value that is still serialized, because only null counts as
            // the default for a bool?.
            this.IsLotto = isLotto;
            this.OggettoSingolaFattura = oggettoSingolaFattura;
            this.DenominazioneFornitore = denominazioneFornitore;
            this.CodiceFiscaleFornitore = codiceFiscaleFornitore;
            this.PartitaIvaFornitore = partitaIvaFornitore;
            this.NumeroFattura = numeroFattura;
            this.DataFatturaDal = dataFatturaDal;
            this.DataFatturaAl = dataFatturaAl;
            this.CodiceIPA = codiceIPA;
            this.Note = note;
            this.NumeroRegistroUnico = numeroRegistroUnico;
            // The list reference is stored as passed, not copied, so later changes the caller
            // makes to that list show up in this request and in its Equals result.
            this.CodiceFiscaleAssegnatarioList = codiceFiscaleAssegnatarioList;
            // PagingCriteria is kept by reference as well; when it is null the member is left out
            // of the payload.
            this.PagingCriteria = pagingCriteria;
            this.Id = id;
            // Ids holds nullable longs, so the list can carry null entries; these are compared
            // element by element in Equals and serialized as JSON nulls inside the array.
            this.Ids = ids;
        }
        
        /// <summary>
        /// Gets or Sets DataRicezioneDal
        /// </summary>
        [DataMember(Name="dataRicezioneDal", EmitDefaultValue=false)]
        public DateTime? DataRicezioneDal { get; set; }
        /// <summary>
        /// Gets or Sets DataRicezioneAl
        /// </summary>
        [DataMember(Name="dataRicezioneAl", EmitDefaultValue=false)]
        public DateTime? DataRicezioneAl { get; set; }
        /// <summary>
        /// Gets or Sets IdentificativoSDI
        /// </summary>
        [DataMember(Name="identificativoSDI", EmitDefaultValue=false)]
        public string IdentificativoSDI { get; set; }
        /// <summary>
        /// Gets or Sets IsLotto
        /// </summary>
        [DataMember(Name="isLotto", EmitDefaultValue=false)]
        public bool? IsLotto { get; set; }
        /// <summary>
        /// Gets or Sets OggettoSingolaFattura
        /// </summary>
        [DataMember(Name="oggettoSingolaFattura", EmitDefaultValue=false)]
        public string OggettoSingolaFattura { get; set; }
        /// <summary>
        /// Gets or Sets DenominazioneFornitore
        /// </summary>
        [DataMember(Name="denominazioneFornitore", EmitDefaultValue=false)]
        public string DenominazioneFornitore { get; set; }
        /// <summary>
        /// Gets or Sets CodiceFiscaleFornitore
        /// </summary>
        [DataMember(Name="codiceFiscaleFornitore", EmitDefaultValue=false)]
        public string CodiceFiscaleFornitore { get; set; }
        /// <summary>
        /// Gets or Sets PartitaIvaFornitore
        /// </summary>
        [DataMember(Name="partitaIvaFornitore", EmitDefaultValue=false)]
        public string PartitaIvaFornitore { get; set; }
        /// <summary>
        /// Gets or Sets NumeroFattura
        /// </summary>
        [DataMember(Name="numeroFattura", EmitDefaultValue=false)]
        public string NumeroFattura { get; set; }
        /// <summary>
        /// Gets or Sets DataFatturaDal
        /// </summary>
        [DataMember(Name="dataFatturaDal", EmitDefaultValue=false)]
        public DateTime? DataFatturaDal { get; set; }
        /// <summary>
        /// Gets or Sets DataFatturaAl
        /// </summary>
        [DataMember(Name="dataFatturaAl", EmitDefaultValue=false)]
        public DateTime? DataFatturaAl { get; set; }
        /// <summary>
        /// Gets or Sets CodiceIPA
        /// </summary>
        [DataMember(Name="codiceIPA", EmitDefaultValue=false)]
        public string CodiceIPA { get; set; }
        /// <summary>
        /// Gets or Sets Note
        /// </summary>
        [DataMember(Name="note", EmitDefaultValue=false)]
        public string Note { get; set; }
        /// <summary>
        /// Gets or Sets NumeroRegistroUnico
        /// </summary>
        [DataMember(Name="numeroRegistroUnico", EmitDefaultValue=false)]
        public int? NumeroRegistroUnico { get; set; }
        /// <summary>
        /// Gets or Sets CodiceFiscaleAssegnatarioList
        /// </summary>
        [DataMember(Name="codiceFiscaleAssegnatarioList", EmitDefaultValue=false)]
        public List<string> CodiceFiscaleAssegnatarioList { get; set; }
        /// <summary>
        /// Gets or Sets PagingCriteria
        /// </summary>
        [DataMember(Name="pagingCriteria", EmitDefaultValue=false)]
        public SystemLinqPagingCriteria PagingCriteria { get; set; }
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }
        /// <summary>
        /// Gets or Sets Ids
        /// </summary>
        [DataMember(Name="ids", EmitDefaultValue=false)]
        public List<long?> Ids { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            // Builds a multi-line, human-readable dump for logs, one "  Name: value" line per
            // property in declaration order, wrapped in a "class ... {" header and a closing
            // brace.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASingoleFattureSearchCriteriaRequest {\n");
            // A set Stato prints its member name, e.g. PROTOCOLLATA, while a null one appends
            // nothing and leaves just "  Stato: " on the line.
            sb.Append("  Stato: ").Append(Stato).Append("\n");
            // Dates are turned into text with DateTime.ToString under the current culture, so the
            // same value may print differently on machines with different regional settings.
            sb.Append("  DataRicezioneDal: ").Append(DataRicezioneDal).Append("\n");
            sb.Append("  DataRicezioneAl: ").Append(DataRicezioneAl).Append("\n");
            sb.Append("  IdentificativoSDI: ").Append(IdentificativoSDI).Append("\n");
            sb.Append("  IsLotto: ").Append(IsLotto).Append("\n");
            sb.Append("  OggettoSingolaFattura: ").Append(OggettoSingolaFattura).Append("\n");
            sb.Append("  DenominazioneFornitore: ").Append(DenominazioneFornitore).Append("\n");
            sb.Append("  CodiceFiscaleFornitore: ").Append(CodiceFiscaleFornitore).Append("\n");
            sb.Append("  PartitaIvaFornitore: ").Append(PartitaIvaFornitore).Append("\n");
            sb.Append("  NumeroFattura: ").Append(NumeroFattura).Append("\n");
            sb.Append("  DataFatturaDal: ").Append(DataFatturaDal).Append("\n");
            sb.Append("  DataFatturaAl: ").Append(DataFatturaAl).Append("\n");
            sb.Append("  CodiceIPA: ").Append(CodiceIPA).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            sb.Append("  NumeroRegistroUnico: ").Append(NumeroRegistroUnico).Append("\n");
            // Appending a List<string> calls its object ToString, which gives the type name and
            // not the items; the contents of the list do not appear in this text.
            sb.Append("  CodiceFiscaleAssegnatarioList: ").Append(CodiceFiscaleAssegnatarioList).Append("\n");
            sb.Append("  PagingCriteria: ").Append(PagingCriteria).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Ids: ").Append(Ids).Append("\n");
            sb.Append("}\n");
            // The returned text ends with a newline after the closing brace, so consecutive dumps
            // can be concatenated without extra separators.
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            // Serializes with indentation through Newtonsoft, which follows the DataContract and
            // DataMember attributes: property names come from the Name values, null properties are
            // skipped, and Stato is written as its EnumMember string through the
            // StringEnumConverter on the enum type.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // The as cast gives null both for a null argument and for an object of any other type,
            // and the typed overload then returns false for both.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASingoleFattureSearchCriteriaRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASingoleFattureSearchCriteriaRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASingoleFattureSearchCriteriaRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsFatturazioneElettronicaPASingoleFattureSearchCriteriaRequest input) {
            // A null argument is never equal to an existing instance; this check also lets the
            // comparisons below read input's properties without a null test.
            if (input == null)
                return false;

            // Each clause first tries ==, which is true when both sides are null or, for strings
            // and nullable value types, when the values match; otherwise it falls back to Equals
            // on this side's value. The && chain stops at the first property that differs. For the
            // two lists, equality needs the same reference or two non-null lists with the same
            // items in the same order, so ["A","B"] and ["B","A"] differ, and an empty list is not
            // equal to a null one.
            return 
                (
                    this.Stato == input.Stato ||
                    (this.Stato != null &&
                    this.Stato.Equals(input.Stato))
                ) && 
                (
                    this.DataRicezioneDal == input.DataRicezioneDal ||
                    (this.DataRicezioneDal != null &&
                    this.DataRicezioneDal.Equals(input.DataRicezioneDal))
                ) && 
                (
                    this.DataRicezioneAl == input.DataRicezioneAl ||
                    (this.DataRicezioneAl != null &&
                    this.DataRicezioneAl.Equals(input.DataRicezioneAl))
                ) && 
                (
                    this.IdentificativoSDI == input.IdentificativoSDI ||
                    (this.IdentificativoSDI != null &&
                    this.IdentificativoSDI.Equals(input.IdentificativoSDI))
                ) && 
                (
                    this.IsLotto == input.IsLotto ||
                    (this.IsLotto != null &&
                    this.IsLotto.Equals(input.IsLotto))
                ) && 
                (
                    this.OggettoSingolaFattura == input.OggettoSingolaFattura ||
                    (this.OggettoSingolaFattura != null &&
                    this.OggettoSingolaFattura.Equals(input.OggettoSingolaFattura))
                ) && 
                (
                    this.DenominazioneFornitore == input.DenominazioneFornitore ||
                    (this.DenominazioneFornitore != null &&
                    this.DenominazioneFornitore.Equals(input.DenominazioneFornitore))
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
                    this.NumeroFattura == input.NumeroFattura ||
                    (this.NumeroFattura != null &&
                    this.NumeroFattura.Equals(input.NumeroFattura))
                ) && 
                (
                    this.DataFatturaDal == input.DataFatturaDal ||
                    (this.DataFatturaDal != null &&
                    this.DataFatturaDal.Equals(input.DataFatturaDal))
                ) && 
                (
                    this.DataFatturaAl == input.DataFatturaAl ||
                    (this.DataFatturaAl != null &&
                    this.DataFatturaAl.Equals(input.DataFatturaAl))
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
                    this.NumeroRegistroUnico == input.NumeroRegistroUnico ||
                    (this.NumeroRegistroUnico != null &&
                    this.NumeroRegistroUnico.Equals(input.NumeroRegistroUnico))
                ) && 
                (
                    this.CodiceFiscaleAssegnatarioList == input.CodiceFiscaleAssegnatarioList ||
                    this.CodiceFiscaleAssegnatarioList != null &&
                    input.CodiceFiscaleAssegnatarioList != null &&
                    this.CodiceFiscaleAssegnatarioList.SequenceEqual(input.CodiceFiscaleAssegnatarioList)
                ) && 
                (
                    this.PagingCriteria == input.PagingCriteria ||
                    (this.PagingCriteria != null &&
                    this.PagingCriteria.Equals(input.PagingCriteria))
                ) && 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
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
        public override int GetHashCode() {
            // unchecked lets the repeated multiply-add wrap around past int.MaxValue instead of
            // throwing OverflowException when the project is built with overflow checking turned
            // on.
            unchecked // Overflow is fine, just wrap
            {
                // The seed 41 is what an instance with every property null returns. Worked
                // example: with only Stato = PROTOCOLLATA (underlying value 2) the result is
                // 41*59+2 = 2421; also setting IsLotto = true (bool hash 1) gives 2421*59+1 =
                // 142840.
                int hashCode = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.Stato != null)
                    hashCode = hashCode * 59 + this.Stato.GetHashCode();
                    // A null property is skipped rather than mixed in as a zero, so the result
                    // depends only on which values are present and their order; for example, two
                    // objects whose only non-null property is the same date, one in
                    // DataRicezioneDal and one in DataRicezioneAl, end up with the same hash.
                    if (this.DataRicezioneDal != null)
                    hashCode = hashCode * 59 + this.DataRicezioneDal.GetHashCode();
                    if (this.DataRicezioneAl != null)
                    hashCode = hashCode * 59 + this.DataRicezioneAl.GetHashCode();
                    if (this.IdentificativoSDI != null)
                    hashCode = hashCode * 59 + this.IdentificativoSDI.GetHashCode();
                    if (this.IsLotto != null)
                    hashCode = hashCode * 59 + this.IsLotto.GetHashCode();
                    if (this.OggettoSingolaFattura != null)
                    hashCode = hashCode * 59 + this.OggettoSingolaFattura.GetHashCode();
                    if (this.DenominazioneFornitore != null)
                    hashCode = hashCode * 59 + this.DenominazioneFornitore.GetHashCode();
                    if (this.CodiceFiscaleFornitore != null)
                    hashCode = hashCode * 59 + this.CodiceFiscaleFornitore.GetHashCode();
                    if (this.PartitaIvaFornitore != null)
                    hashCode = hashCode * 59 + this.PartitaIvaFornitore.GetHashCode();
                    if (this.NumeroFattura != null)
                    hashCode = hashCode * 59 + this.NumeroFattura.GetHashCode();
                    // The invoice-date pair follows the same pattern as the receipt dates: a null
                    // bound adds nothing, and a set bound adds the hash of its DateTime value.
                    if (this.DataFatturaDal != null)
                    hashCode = hashCode * 59 + this.DataFatturaDal.GetHashCode();
                    if (this.DataFatturaAl != null)
                    hashCode = hashCode * 59 + this.DataFatturaAl.GetHashCode();
                    if (this.CodiceIPA != null)
                    hashCode = hashCode * 59 + this.CodiceIPA.GetHashCode();
                    if (this.Note != null)
                    hashCode = hashCode * 59 + this.Note.GetHashCode();
                    // For the nullable int, GetHashCode on a set value returns the number itself,
                    // so NumeroRegistroUnico = 7 adds exactly 7 after the multiply by 59.
                    if (this.NumeroRegistroUnico != null)
                    hashCode = hashCode * 59 + this.NumeroRegistroUnico.GetHashCode();
                    if (this.CodiceFiscaleAssegnatarioList != null)
                    hashCode = hashCode * 59 + this.CodiceFiscaleAssegnatarioList.GetHashCode();
                    if (this.PagingCriteria != null)
                    hashCode = hashCode * 59 + this.PagingCriteria.GetHashCode();
                    // Id contributes the hash of its long value; values that fit in 32 bits hash
                    // to themselves, so Id = 5 adds 5.
                    if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                    if (this.Ids != null)
                    hashCode = hashCode * 59 + this.Ids.GetHashCode();
                // The value is built from mutable properties, so changing any of them after the
                // instance has been placed in a hash-based collection changes its hash and can
                // make it impossible to find.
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
            // Yields an empty sequence, so validation through IValidatableObject always succeeds;
            // the method is an explicit interface member and can only be called through that
            // interface.
            yield break;
        }
    
        /// <summary>
        /// Gets or Sets Stato
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum StatoEnum
        {
                    /// <summary>
                    /// Enum NUOVA for value: NUOVA
                    /// </summary>
                    [EnumMember(Value = "NUOVA")]
                    NUOVA = 1,

                    /// <summary>
                    /// Enum PROTOCOLLATA for value: PROTOCOLLATA
                    /// </summary>
                    [EnumMember(Value = "PROTOCOLLATA")]
                    PROTOCOLLATA = 2,

                    /// <summary>
                    /// Enum ACCETTATA for value: ACCETTATA
                    /// </summary>
                    [EnumMember(Value = "ACCETTATA")]
                    ACCETTATA = 3,

                    /// <summary>
                    /// Enum RIFIUTATA for value: RIFIUTATA
                    /// </summary>
                    [EnumMember(Value = "RIFIUTATA")]
                    RIFIUTATA = 4,

                    /// <summary>
                    /// Enum DACONTABILIZZARE for value: DACONTABILIZZARE
                    /// </summary>
                    [EnumMember(Value = "DACONTABILIZZARE")]
                    DACONTABILIZZARE = 5,

                    /// <summary>
                    /// Enum RIFIUTATADACONTABILIZZARE for value: RIFIUTATADACONTABILIZZARE
                    /// </summary>
                    [EnumMember(Value = "RIFIUTATADACONTABILIZZARE")]
                    RIFIUTATADACONTABILIZZARE = 6,

                    /// <summary>
                    /// Enum CONTABILIZZATA for value: CONTABILIZZATA
                    /// </summary>
                    [EnumMember(Value = "CONTABILIZZATA")]
                    CONTABILIZZATA = 7,

                    /// <summary>
                    /// Enum RIFIUTATACONTABILIZZATA for value: RIFIUTATACONTABILIZZATA
                    /// </summary>
                    [EnumMember(Value = "RIFIUTATACONTABILIZZATA")]
                    RIFIUTATACONTABILIZZATA = 8
        }

    }

}
