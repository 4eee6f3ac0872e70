/*
 * Holds one record as a flat set of nullable numbers, flags, dates and strings, plus a list of
 * DraraLorBLProtocolloModelsIndividuoProtocollo items, shaped for data-contract or JSON exchange.
 * The constructor copies each optional argument straight into a public settable property. The
 * DataMember attributes give each property its camel-case wire name and leave it out of the output
 * while it is null. ToJson hands the whole object to Newtonsoft.Json, and ToString builds a plain
 * dump with one line per property. Equals and GetHashCode give value semantics over all
 * twenty-four properties, and validation through IValidatableObject adds no checks of its own.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only members marked with DataMember are written.
    /// Newtonsoft.Json follows the same opt-in rule and the Name values when it sees this
    /// attribute, so a new property needs its own DataMember before it appears in the ToJson
    /// output.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsPraticaWSModel : IEquatable<DraraLorWebWebApiProtocolloModelsPraticaWSModel>, IValidatableObject
    {
        /// <summary>
        /// Every parameter defaults to null, so a call with no arguments gives an object whose
        /// properties are all null and whose JSON is an empty object. No argument is checked or
        /// normalised. An empty string stays distinct from null, which matters both to Equals and
        /// to EmitDefaultValue, because only null is omitted.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsPraticaWSModel(long? idPratica = default(long?), string codiceAoo = default(string), string oggetto = default(string), bool? _file = default(bool?), string titolario = default(string), bool? annullata = default(bool?), string motivoAnnullamento = default(string), DateTime? dataAnnullamento = default(DateTime?), List<DraraLorBLProtocolloModelsIndividuoProtocollo> idCorrispondentiList = default(List<DraraLorBLProtocolloModelsIndividuoProtocollo>), string tipoProtocollo = default(string), DateTime? dataProtocollo = default(DateTime?), int? numeroProtocollo = default(int?), long? idRegistroProtocollo = default(long?), string codiceRegistroProtocollo = default(string), string nomeRegistroProtocollo = default(string), string segnaturaProtocollo = default(string), DateTime? dataRegistro = default(DateTime?), int? numeroRegistro = default(int?), long? idRegistroRepertorio = default(long?), string codiceRegistro = default(string), string nomeRegistro = default(string), string segnaturaRegistro = default(string), long? idTipoDocumento = default(long?), string tipoDocumento = default(string))
        {
            IdPratica = idPratica;
            CodiceAoo = codiceAoo;
            Oggetto = oggetto;
            // The parameter _file feeds the _File property, which is serialized under the wire
            // name file.
            _File = _file;
            Titolario = titolario;
            Annullata = annullata;
            MotivoAnnullamento = motivoAnnullamento;
            DataAnnullamento = dataAnnullamento;
            // The list is stored by reference and not copied, so later changes the caller makes to
            // that list show through this object, and the reverse.
            IdCorrispondentiList = idCorrispondentiList;
            TipoProtocollo = tipoProtocollo;
            DataProtocollo = dataProtocollo;
            NumeroProtocollo = numeroProtocollo;
            IdRegistroProtocollo = idRegistroProtocollo;
            CodiceRegistroProtocollo = codiceRegistroProtocollo;
            NomeRegistroProtocollo = nomeRegistroProtocollo;
            SegnaturaProtocollo = segnaturaProtocollo;
            DataRegistro = dataRegistro;
            NumeroRegistro = numeroRegistro;
            IdRegistroRepertorio = idRegistroRepertorio;
            CodiceRegistro = codiceRegistro;
            NomeRegistro = nomeRegistro;
            SegnaturaRegistro = segnaturaRegistro;
            IdTipoDocumento = idTipoDocumento;
            TipoDocumento = tipoDocumento;
        }
        /// <summary>
        /// EmitDefaultValue = false, repeated on every property, leaves a member out of the output
        /// while it is null. For these nullable types the default is null and not zero, so 0 or
        /// false is still written.
        /// </summary>
        [DataMember(Name = "idPratica", EmitDefaultValue = false)]
        public long? IdPratica { get; set; }
        [DataMember(Name = "codiceAoo", EmitDefaultValue = false)]
        public string CodiceAoo { get; set; }
        [DataMember(Name = "oggetto", EmitDefaultValue = false)]
        public string Oggetto { get; set; }
        /// <summary>
        /// The JSON key comes from Name, not from the property name, so renaming _File leaves the
        /// key as file, while changing Name changes the contract.
        /// </summary>
        [DataMember(Name = "file", EmitDefaultValue = false)]
        public bool? _File { get; set; }
        [DataMember(Name = "titolario", EmitDefaultValue = false)]
        public string Titolario { get; set; }
        [DataMember(Name = "annullata", EmitDefaultValue = false)]
        public bool? Annullata { get; set; }
        [DataMember(Name = "motivoAnnullamento", EmitDefaultValue = false)]
        public string MotivoAnnullamento { get; set; }
        [DataMember(Name = "dataAnnullamento", EmitDefaultValue = false)]
        public DateTime? DataAnnullamento { get; set; }
        /// <summary>
        /// An empty list is not null, so it is written as an empty array and not omitted.
        /// </summary>
        [DataMember(Name = "idCorrispondentiList", EmitDefaultValue = false)]
        public List<DraraLorBLProtocolloModelsIndividuoProtocollo> IdCorrispondentiList { get; set; }
        [DataMember(Name = "tipoProtocollo", EmitDefaultValue = false)]
        public string TipoProtocollo { get; set; }
        [DataMember(Name = "dataProtocollo", EmitDefaultValue = false)]
        public DateTime? DataProtocollo { get; set; }
        [DataMember(Name = "numeroProtocollo", EmitDefaultValue = false)]
        public int? NumeroProtocollo { get; set; }
        [DataMember(Name = "idRegistroProtocollo", EmitDefaultValue = false)]
        public long? IdRegistroProtocollo { get; set; }
        [DataMember(Name = "codiceRegistroProtocollo", EmitDefaultValue = false)]
        public string CodiceRegistroProtocollo { get; set; }
        [DataMember(Name = "nomeRegistroProtocollo", EmitDefaultValue = false)]
        public string NomeRegistroProtocollo { get; set; }
        [DataMember(Name = "segnaturaProtocollo", EmitDefaultValue = false)]
        public string SegnaturaProtocollo { get; set; }
        [DataMember(Name = "dataRegistro", EmitDefaultValue = false)]
        public DateTime? DataRegistro { get; set; }
        [DataMember(Name = "numeroRegistro", EmitDefaultValue = false)]
        public int? NumeroRegistro { get; set; }
        [DataMember(Name = "idRegistroRepertorio", EmitDefaultValue = false)]
        public long? IdRegistroRepertorio { get; set; }
        [DataMember(Name = "codiceRegistro", EmitDefaultValue = false)]
        public string CodiceRegistro { get; set; }
        [DataMember(Name = "nomeRegistro", EmitDefaultValue = false)]
        public string NomeRegistro { get; set; }
        [DataMember(Name = "segnaturaRegistro", EmitDefaultValue = false)]
        public string SegnaturaRegistro { get; set; }
        [DataMember(Name = "idTipoDocumento", EmitDefaultValue = false)]
        public long? IdTipoDocumento { get; set; }
        [DataMember(Name = "tipoDocumento", EmitDefaultValue = false)]
        public string TipoDocumento { get; set; }
        /// <summary>
        /// A null property prints as nothing after its label, because StringBuilder.Append of a
        /// null object appends nothing. For example, a fresh instance prints "  IdPratica: "
        /// followed directly by a newline.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsPraticaWSModel {\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  CodiceAoo: ").Append(CodiceAoo).Append("\n");
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  _File: ").Append(_File).Append("\n");
            sb.Append("  Titolario: ").Append(Titolario).Append("\n");
            sb.Append("  Annullata: ").Append(Annullata).Append("\n");
            sb.Append("  MotivoAnnullamento: ").Append(MotivoAnnullamento).Append("\n");
            // Dates are appended through their own ToString, so their text follows the current
            // culture's date and time format.
            sb.Append("  DataAnnullamento: ").Append(DataAnnullamento).Append("\n");
            // Append(object) calls List.ToString, which yields the list's type name, so this line
            // does not show the entries.
            sb.Append("  IdCorrispondentiList: ").Append(IdCorrispondentiList).Append("\n");
            sb.Append("  TipoProtocollo: ").Append(TipoProtocollo).Append("\n");
            sb.Append("  DataProtocollo: ").Append(DataProtocollo).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            sb.Append("  IdRegistroProtocollo: ").Append(IdRegistroProtocollo).Append("\n");
            sb.Append("  CodiceRegistroProtocollo: ").Append(CodiceRegistroProtocollo).Append("\n");
            sb.Append("  NomeRegistroProtocollo: ").Append(NomeRegistroProtocollo).Append("\n");
            sb.Append("  SegnaturaProtocollo: ").Append(SegnaturaProtocollo).Append("\n");
            sb.Append("  DataRegistro: ").Append(DataRegistro).Append("\n");
            sb.Append("  NumeroRegistro: ").Append(NumeroRegistro).Append("\n");
            sb.Append("  IdRegistroRepertorio: ").Append(IdRegistroRepertorio).Append("\n");
            sb.Append("  CodiceRegistro: ").Append(CodiceRegistro).Append("\n");
            sb.Append("  NomeRegistro: ").Append(NomeRegistro).Append("\n");
            sb.Append("  SegnaturaRegistro: ").Append(SegnaturaRegistro).Append("\n");
            sb.Append("  IdTipoDocumento: ").Append(IdTipoDocumento).Append("\n");
            sb.Append("  TipoDocumento: ").Append(TipoDocumento).Append("\n");
            // Every line ends with \n and not Environment.NewLine, so the text is the same on
            // every platform.
            sb.Append("}\n");
            return sb.ToString();
        }
        /// <summary>
        /// The DataMember names and null skipping apply here too, so a null property is absent from
        /// the JSON and not written as null. The method is virtual, so a subclass can change the
        /// output.
        /// </summary>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        public override bool Equals(object input)
        {
            // The as cast yields null for an argument of another type or for null, and the typed
            // overload then returns false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsPraticaWSModel);
        }
        public bool Equals(DraraLorWebWebApiProtocolloModelsPraticaWSModel input)
        {
            // Comparing against null returns false and does not throw.
            if (input == null)
            {
                return false;
            }
            // Clauses are joined with &&, so the first property that differs ends the comparison.
            // For nullable structs and strings, == already covers both-null and equal values,
            // since nullable comparison is lifted and strings compare by content. Two distinct
            // list instances match only when they have the same count and pairwise-equal items in
            // the same order, so [a, b] and [b, a] are unequal and a null list never matches an
            // empty one.
            return
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) &&
                (
                    this.CodiceAoo == input.CodiceAoo ||
                    (this.CodiceAoo != null &&
                    this.CodiceAoo.Equals(input.CodiceAoo))
                ) &&
                (
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) &&
                (
                    this._File == input._File ||
                    (this._File != null &&
                    this._File.Equals(input._File))
                ) &&
                (
                    this.Titolario == input.Titolario ||
                    (this.Titolario != null &&
                    this.Titolario.Equals(input.Titolario))
                ) &&
                (
                    this.Annullata == input.Annullata ||
                    (this.Annullata != null &&
                    this.Annullata.Equals(input.Annullata))
                ) &&
                (
                    this.MotivoAnnullamento == input.MotivoAnnullamento ||
                    (this.MotivoAnnullamento != null &&
                    this.MotivoAnnullamento.Equals(input.MotivoAnnullamento))
                ) &&
                (
                    this.DataAnnullamento == input.DataAnnullamento ||
                    (this.DataAnnullamento != null &&
                    this.DataAnnullamento.Equals(input.DataAnnullamento))
                ) &&
                (
                    this.IdCorrispondentiList == input.IdCorrispondentiList ||
                    this.IdCorrispondentiList != null &&
                    input.IdCorrispondentiList != null &&
                    this.IdCorrispondentiList.SequenceEqual(input.IdCorrispondentiList)
                ) &&
                (
                    this.TipoProtocollo == input.TipoProtocollo ||
                    (this.TipoProtocollo != null &&
                    this.TipoProtocollo.Equals(input.TipoProtocollo))
                ) &&
                (
                    this.DataProtocollo == input.DataProtocollo ||
                    (this.DataProtocollo != null &&
                    this.DataProtocollo.Equals(input.DataProtocollo))
                ) &&
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo != null &&
                    this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) &&
                (
                    this.IdRegistroProtocollo == input.IdRegistroProtocollo ||
                    (this.IdRegistroProtocollo != null &&
                    this.IdRegistroProtocollo.Equals(input.IdRegistroProtocollo))
                ) &&
                (
                    this.CodiceRegistroProtocollo == input.CodiceRegistroProtocollo ||
                    (this.CodiceRegistroProtocollo != null &&
                    this.CodiceRegistroProtocollo.Equals(input.CodiceRegistroProtocollo))
                ) &&
                (
                    this.NomeRegistroProtocollo == input.NomeRegistroProtocollo ||
                    (this.NomeRegistroProtocollo != null &&
                    this.NomeRegistroProtocollo.Equals(input.NomeRegistroProtocollo))
                ) &&
                (
                    this.SegnaturaProtocollo == input.SegnaturaProtocollo ||
                    (this.SegnaturaProtocollo != null &&
                    this.SegnaturaProtocollo.Equals(input.SegnaturaProtocollo))
                ) &&
                (
                    this.DataRegistro == input.DataRegistro ||
                    (this.DataRegistro != null &&
                    this.DataRegistro.Equals(input.DataRegistro))
                ) &&
                (
                    this.NumeroRegistro == input.NumeroRegistro ||
                    (this.NumeroRegistro != null &&
                    this.NumeroRegistro.Equals(input.NumeroRegistro))
                ) &&
                (
                    this.IdRegistroRepertorio == input.IdRegistroRepertorio ||
                    (this.IdRegistroRepertorio != null &&
                    this.IdRegistroRepertorio.Equals(input.IdRegistroRepertorio))
                ) &&
                (
                    this.CodiceRegistro == input.CodiceRegistro ||
                    (this.CodiceRegistro != null &&
                    this.CodiceRegistro.Equals(input.CodiceRegistro))
                ) &&
                (
                    this.NomeRegistro == input.NomeRegistro ||
                    (this.NomeRegistro != null &&
                    this.NomeRegistro.Equals(input.NomeRegistro))
                ) &&
                (
                    this.SegnaturaRegistro == input.SegnaturaRegistro ||
                    (this.SegnaturaRegistro != null &&
                    this.SegnaturaRegistro.Equals(input.SegnaturaRegistro))
                ) &&
                (
                    this.IdTipoDocumento == input.IdTipoDocumento ||
                    (this.IdTipoDocumento != null &&
                    this.IdTipoDocumento.Equals(input.IdTipoDocumento))
                ) &&
                (
                    this.TipoDocumento == input.TipoDocumento ||
                    (this.TipoDocumento != null &&
                    this.TipoDocumento.Equals(input.TipoDocumento))
                );
        }
        /// <summary>
        /// Folds each non-null property into a running value in declaration order, as hashCode =
        /// hashCode * 59 + property hash, starting from 41. For example, with only IdPratica = 1
        /// set the result is 41 * 59 + 1 = 2420, because a long of 1 hashes to 1 and every other
        /// property is skipped.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap around on overflow and not throw, even when
            // the project enables checked arithmetic. 41 multiplied by 59 five times is already
            // about 29 billion, past int.MaxValue.
            unchecked
            {
                var hashCode = 41;
                // A null property is skipped and not mixed in as a placeholder, so nulls leave the
                // running value unchanged, and any resulting collisions are settled by Equals.
                if (this.IdPratica != null)
                {
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                }
                if (this.CodiceAoo != null)
                {
                    // String hashes come from string.GetHashCode, which varies between processes
                    // on .NET Core, so this result should not be persisted or sent to another
                    // process.
                    hashCode = hashCode * 59 + this.CodiceAoo.GetHashCode();
                }
                if (this.Oggetto != null)
                {
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                }
                if (this._File != null)
                {
                    // A false flag still counts: bool hashes to 0 for false and 1 for true, so
                    // false multiplies the running value by 59, while null leaves it untouched.
                    hashCode = hashCode * 59 + this._File.GetHashCode();
                }
                if (this.Titolario != null)
                {
                    hashCode = hashCode * 59 + this.Titolario.GetHashCode();
                }
                if (this.Annullata != null)
                {
                    hashCode = hashCode * 59 + this.Annullata.GetHashCode();
                }
                if (this.MotivoAnnullamento != null)
                {
                    hashCode = hashCode * 59 + this.MotivoAnnullamento.GetHashCode();
                }
                if (this.DataAnnullamento != null)
                {
                    // A DateTime hash is derived from its internal value, so two dates that differ
                    // only in their Kind can hash differently.
                    hashCode = hashCode * 59 + this.DataAnnullamento.GetHashCode();
                }
                if (this.IdCorrispondentiList != null)
                {
                    hashCode = hashCode * 59 + this.IdCorrispondentiList.GetHashCode();
                }
                if (this.TipoProtocollo != null)
                {
                    hashCode = hashCode * 59 + this.TipoProtocollo.GetHashCode();
                }
                if (this.DataProtocollo != null)
                {
                    hashCode = hashCode * 59 + this.DataProtocollo.GetHashCode();
                }
                if (this.NumeroProtocollo != null)
                {
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                }
                if (this.IdRegistroProtocollo != null)
                {
                    hashCode = hashCode * 59 + this.IdRegistroProtocollo.GetHashCode();
                }
                if (this.CodiceRegistroProtocollo != null)
                {
                    hashCode = hashCode * 59 + this.CodiceRegistroProtocollo.GetHashCode();
                }
                if (this.NomeRegistroProtocollo != null)
                {
                    hashCode = hashCode * 59 + this.NomeRegistroProtocollo.GetHashCode();
                }
                if (this.SegnaturaProtocollo != null)
                {
                    hashCode = hashCode * 59 + this.SegnaturaProtocollo.GetHashCode();
                }
                if (this.DataRegistro != null)
                {
                    hashCode = hashCode * 59 + this.DataRegistro.GetHashCode();
                }
                if (this.NumeroRegistro != null)
                {
                    hashCode = hashCode * 59 + this.NumeroRegistro.GetHashCode();
                }
                if (this.IdRegistroRepertorio != null)
                {
                    hashCode = hashCode * 59 + this.IdRegistroRepertorio.GetHashCode();
                }
                if (this.CodiceRegistro != null)
                {
                    hashCode = hashCode * 59 + this.CodiceRegistro.GetHashCode();
                }
                if (this.NomeRegistro != null)
                {
                    hashCode = hashCode * 59 + this.NomeRegistro.GetHashCode();
                }
                if (this.SegnaturaRegistro != null)
                {
                    hashCode = hashCode * 59 + this.SegnaturaRegistro.GetHashCode();
                }
                if (this.IdTipoDocumento != null)
                {
                    hashCode = hashCode * 59 + this.IdTipoDocumento.GetHashCode();
                }
                if (this.TipoDocumento != null)
                {
                    hashCode = hashCode * 59 + this.TipoDocumento.GetHashCode();
                }
                // Every property is settable and feeds this value, so an instance used as a
                // dictionary key or in a HashSet can no longer be found once any property changes.
                return hashCode;
            }
        }

        /// <summary>
        /// As an explicit interface implementation, this is reachable only through an
        /// IValidatableObject reference, for example from Validator.TryValidateObject. The
        /// properties carry no DataAnnotations attributes either, so validating this model reports
        /// no errors.
        /// </summary>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // yield break produces an empty sequence and not null, so callers can enumerate the
            // result without a null check.
            yield break;
        }
    }
}
