/*
 * Holds one assignment record exchanged as JSON with a protocol web API, as twenty optional fields
 * that are nullable numbers, dates, strings, four nested enums and one nested model. The
 * DataContract and DataMember attributes set the camelCase JSON names and drop null members when
 * Newtonsoft.Json serializes the object. The nested enums carry a StringEnumConverter, so each
 * value crosses the wire as its EnumMember text, for example DAPRENDEREINCARICO as
 * "DA_PRENDERE_IN_CARICO". The constructor fills the properties, ToString and ToJson give text
 * views, and Equals and GetHashCode compare the same twenty fields in the same order. The object
 * holds no other state, and no order of calls is needed.
 */
using System.Runtime.Serialization;
using System.Text;

using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// AssegnazioniWebAPIResult
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPIResult : System.IEquatable<DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPIResult>, System.ComponentModel.DataAnnotations.IValidatableObject
    {
        /// <summary>
        /// Gets or Sets TipoProtocollo
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TipoProtocolloEnum
        {
            /// <summary>
            /// Enum Ingresso for 
            /// </summary>
            [EnumMember(Value = "Ingresso")]
            Ingresso = 1,

            /// <summary>
            /// Enum Uscita for 
            /// </summary>
            [EnumMember(Value = "Uscita")]
            Uscita = 2,

            /// <summary>
            /// Enum Interno for 
            /// </summary>
            [EnumMember(Value = "Interno")]
            Interno = 3
        }

        /// <summary>
        /// Gets or Sets TipoProtocollo
        /// </summary>
        [DataMember(Name = "tipoProtocollo", EmitDefaultValue = false)]
        public TipoProtocolloEnum? TipoProtocollo { get; set; }
        /// <summary>
        /// Gets or Sets StatoTask
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatoTaskEnum
        {
            /// <summary>
            /// Enum TUTTI for 
            /// </summary>
            [EnumMember(Value = "TUTTI")]
            TUTTI = 1,

            /// <summary>
            /// Enum DAPRENDEREINCARICO for 
            /// </summary>
            [EnumMember(Value = "DA_PRENDERE_IN_CARICO")]
            DAPRENDEREINCARICO = 2,

            /// <summary>
            /// Enum INLAVORAZIONE for 
            /// </summary>
            [EnumMember(Value = "IN_LAVORAZIONE")]
            INLAVORAZIONE = 3,

            /// <summary>
            /// Enum EVASA for 
            /// </summary>
            [EnumMember(Value = "EVASA")]
            EVASA = 4,

            /// <summary>
            /// Enum RIFIUTATA for 
            /// </summary>
            [EnumMember(Value = "RIFIUTATA")]
            RIFIUTATA = 5,

            /// <summary>
            /// Enum CHIUSAANNULLAMENTOPRATICA for 
            /// </summary>
            [EnumMember(Value = "CHIUSA_ANNULLAMENTO_PRATICA")]
            CHIUSAANNULLAMENTOPRATICA = 6
        }

        /// <summary>
        /// Gets or Sets StatoTask
        /// </summary>
        [DataMember(Name = "statoTask", EmitDefaultValue = false)]
        public StatoTaskEnum? StatoTask { get; set; }
        /// <summary>
        /// Gets or Sets StatoTaskCC
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatoTaskCCEnum
        {
            /// <summary>
            /// Enum DAVISUALIZZARE for 
            /// </summary>
            [EnumMember(Value = "DA_VISUALIZZARE")]
            DAVISUALIZZARE = 1,

            /// <summary>
            /// Enum VISUALIZZATA for 
            /// </summary>
            [EnumMember(Value = "VISUALIZZATA")]
            VISUALIZZATA = 2
        }

        /// <summary>
        /// Gets or Sets StatoTaskCC
        /// </summary>
        [DataMember(Name = "statoTaskCC", EmitDefaultValue = false)]
        public StatoTaskCCEnum? StatoTaskCC { get; set; }
        /// <summary>
        /// Gets or Sets TipoAssegnazione
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TipoAssegnazioneEnum
        {
            /// <summary>
            /// Enum Competenza for 
            /// </summary>
            [EnumMember(Value = "Competenza")]
            Competenza = 1,

            /// <summary>
            /// Enum Conoscenza for 
            /// </summary>
            [EnumMember(Value = "Conoscenza")]
            Conoscenza = 2
        }

        /// <summary>
        /// Gets or Sets TipoAssegnazione
        /// </summary>
        [DataMember(Name = "tipoAssegnazione", EmitDefaultValue = false)]
        public TipoAssegnazioneEnum? TipoAssegnazione { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPIResult" /> class.
        /// </summary>
        /// <param name="idPratica">idPratica.</param>
        /// <param name="idAssegnazione">idAssegnazione.</param>
        /// <param name="dataProtocollazione">dataProtocollazione.</param>
        /// <param name="dataAssegnazione">dataAssegnazione.</param>
        /// <param name="anno">anno.</param>
        /// <param name="numeroProtocollo">numeroProtocollo.</param>
        /// <param name="tipoProtocollo">tipoProtocollo.</param>
        /// <param name="aoo">aoo.</param>
        /// <param name="oggetto">oggetto.</param>
        /// <param name="statoTask">statoTask.</param>
        /// <param name="statoTaskCC">statoTaskCC.</param>
        /// <param name="operatoreMittente">operatoreMittente.</param>
        /// <param name="livelloOrganigramma">livelloOrganigramma.</param>
        /// <param name="dataPresaInCarico">dataPresaInCarico.</param>
        /// <param name="note">note.</param>
        /// <param name="motivoRifiuto">motivoRifiuto.</param>
        /// <param name="segnatura">segnatura.</param>
        /// <param name="tipoAssegnazione">tipoAssegnazione.</param>
        /// <param name="numeroAllegati">numeroAllegati.</param>
        /// <param name="notePratica">notePratica.</param>
        public DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPIResult(long? idPratica = default, long? idAssegnazione = default, System.DateTime? dataProtocollazione = default, System.DateTime? dataAssegnazione = default, int? anno = default, int? numeroProtocollo = default, TipoProtocolloEnum? tipoProtocollo = default, DraraLorWebWebApiProtocolloModelsCodiceAooWSModel aoo = default, string oggetto = default, StatoTaskEnum? statoTask = default, StatoTaskCCEnum? statoTaskCC = default, string operatoreMittente = default, string livelloOrganigramma = default, System.DateTime? dataPresaInCarico = default, string note = default, string motivoRifiuto = default, string segnatura = default, TipoAssegnazioneEnum? tipoAssegnazione = default, int? numeroAllegati = default, string notePratica = default)
        {
            // Each argument goes straight into its property with no check or conversion. Because
            // every parameter defaults to null, an empty instance is valid, and any subset of
            // fields can be given by name, for example new(idPratica: 5, note: "x"), leaving the
            // rest null.
            this.IdPratica = idPratica;
            this.IdAssegnazione = idAssegnazione;
            this.DataProtocollazione = dataProtocollazione;
            this.DataAssegnazione = dataAssegnazione;
            this.Anno = anno;
            this.NumeroProtocollo = numeroProtocollo;
            // Enum arguments are not range-checked. A cast such as (StatoTaskEnum)9 is stored as
            // is, and ToString later prints "9" for it because no member has that value.
            this.TipoProtocollo = tipoProtocollo;
            // Aoo is a reference type, so the caller's object itself is kept and not a copy. Later
            // changes to that object show up here and in Equals and GetHashCode.
            this.Aoo = aoo;
            // Strings are kept as given. Null and the empty string stay distinct: ToString prints
            // both as nothing, but Equals treats them as different.
            this.Oggetto = oggetto;
            this.StatoTask = statoTask;
            this.StatoTaskCC = statoTaskCC;
            this.OperatoreMittente = operatoreMittente;
            this.LivelloOrganigramma = livelloOrganigramma;
            this.DataPresaInCarico = dataPresaInCarico;
            this.Note = note;
            this.MotivoRifiuto = motivoRifiuto;
            this.Segnatura = segnatura;
            // TipoAssegnazione and the other enum fields use numbering that starts at 1. A set
            // value is therefore never 0 unless a caller casts one in, and an unset field is null
            // rather than a member.
            this.TipoAssegnazione = tipoAssegnazione;
            this.NumeroAllegati = numeroAllegati;
            this.NotePratica = notePratica;
        }

        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name = "idPratica", EmitDefaultValue = false)]
        public long? IdPratica { get; set; }

        /// <summary>
        /// Gets or Sets IdAssegnazione
        /// </summary>
        [DataMember(Name = "idAssegnazione", EmitDefaultValue = false)]
        public long? IdAssegnazione { get; set; }

        /// <summary>
        /// Gets or Sets DataProtocollazione
        /// </summary>
        [DataMember(Name = "dataProtocollazione", EmitDefaultValue = false)]
        public System.DateTime? DataProtocollazione { get; set; }

        /// <summary>
        /// Gets or Sets DataAssegnazione
        /// </summary>
        [DataMember(Name = "dataAssegnazione", EmitDefaultValue = false)]
        public System.DateTime? DataAssegnazione { get; set; }

        /// <summary>
        /// Gets or Sets Anno
        /// </summary>
        [DataMember(Name = "anno", EmitDefaultValue = false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Gets or Sets NumeroProtocollo
        /// </summary>
        [DataMember(Name = "numeroProtocollo", EmitDefaultValue = false)]
        public int? NumeroProtocollo { get; set; }


        /// <summary>
        /// Gets or Sets Aoo
        /// </summary>
        [DataMember(Name = "aoo", EmitDefaultValue = false)]
        public DraraLorWebWebApiProtocolloModelsCodiceAooWSModel Aoo { get; set; }

        /// <summary>
        /// Gets or Sets Oggetto
        /// </summary>
        [DataMember(Name = "oggetto", EmitDefaultValue = false)]
        public string Oggetto { get; set; }


        /// <summary>
        /// Gets or Sets OperatoreMittente
        /// </summary>
        [DataMember(Name = "operatoreMittente", EmitDefaultValue = false)]
        public string OperatoreMittente { get; set; }

        /// <summary>
        /// Gets or Sets LivelloOrganigramma
        /// </summary>
        [DataMember(Name = "livelloOrganigramma", EmitDefaultValue = false)]
        public string LivelloOrganigramma { get; set; }

        /// <summary>
        /// Gets or Sets DataPresaInCarico
        /// </summary>
        [DataMember(Name = "dataPresaInCarico", EmitDefaultValue = false)]
        public System.DateTime? DataPresaInCarico { get; set; }

        /// <summary>
        /// Gets or Sets Note
        /// </summary>
        [DataMember(Name = "note", EmitDefaultValue = false)]
        public string Note { get; set; }

        /// <summary>
        /// Gets or Sets MotivoRifiuto
        /// </summary>
        [DataMember(Name = "motivoRifiuto", EmitDefaultValue = false)]
        public string MotivoRifiuto { get; set; }

        /// <summary>
        /// Gets or Sets Segnatura
        /// </summary>
        [DataMember(Name = "segnatura", EmitDefaultValue = false)]
        public string Segnatura { get; set; }


        /// <summary>
        /// Gets or Sets NumeroAllegati
        /// </summary>
        [DataMember(Name = "numeroAllegati", EmitDefaultValue = false)]
        public int? NumeroAllegati { get; set; }

        /// <summary>
        /// Gets or Sets NotePratica
        /// </summary>
        [DataMember(Name = "notePratica", EmitDefaultValue = false)]
        public string NotePratica { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a multi-line debug dump with one "Name: value" line per property, in
            // declaration order, between a "class ... {" header and a closing brace. Every line
            // ends in "\n", not Environment.NewLine.
            StringBuilder sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPIResult {\n");
            // A null nullable value boxes to a null object, and StringBuilder.Append appends
            // nothing for it. An unset IdPratica therefore gives the line "  IdPratica: " with an
            // empty value, which looks the same as an empty string field.
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  IdAssegnazione: ").Append(IdAssegnazione).Append("\n");
            // Dates are appended through DateTime.ToString, so the text follows the current
            // culture's date format and does not match the JSON form that ToJson writes.
            sb.Append("  DataProtocollazione: ").Append(DataProtocollazione).Append("\n");
            sb.Append("  DataAssegnazione: ").Append(DataAssegnazione).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            // Enums print their C# member name, so StatoTask prints DAPRENDEREINCARICO here while
            // ToJson writes "DA_PRENDERE_IN_CARICO". Code that parses this text must not expect
            // the wire strings.
            sb.Append("  TipoProtocollo: ").Append(TipoProtocollo).Append("\n");
            // The nested model is printed through its own ToString, so its text, which may span
            // several lines, is inserted inline after "Aoo: ".
            sb.Append("  Aoo: ").Append(Aoo).Append("\n");
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  StatoTask: ").Append(StatoTask).Append("\n");
            sb.Append("  StatoTaskCC: ").Append(StatoTaskCC).Append("\n");
            sb.Append("  OperatoreMittente: ").Append(OperatoreMittente).Append("\n");
            sb.Append("  LivelloOrganigramma: ").Append(LivelloOrganigramma).Append("\n");
            sb.Append("  DataPresaInCarico: ").Append(DataPresaInCarico).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            sb.Append("  MotivoRifiuto: ").Append(MotivoRifiuto).Append("\n");
            sb.Append("  Segnatura: ").Append(Segnatura).Append("\n");
            sb.Append("  TipoAssegnazione: ").Append(TipoAssegnazione).Append("\n");
            sb.Append("  NumeroAllegati: ").Append(NumeroAllegati).Append("\n");
            sb.Append("  NotePratica: ").Append(NotePratica).Append("\n");
            sb.Append("}\n");
            // The text always ends with "}\n", even when every field is null.
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft.Json honours DataContract here. Property names come from each DataMember
            // Name, and members whose value is null are left out because EmitDefaultValue is
            // false. An instance with only IdPratica = 5 and Note = "x" becomes an indented object
            // holding just "idPratica": 5 and "note": "x". The method is virtual, so a subclass
            // can replace the output.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The "as" cast returns null for null input or for any object of an unrelated type,
            // and the typed overload then returns false. An instance of a subclass passes the cast
            // and is compared on these twenty fields only.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPIResult);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPIResult instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPIResult to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPIResult input)
        {
            // Null input is never equal. Passing the same instance is not special-cased; it falls
            // through and every field compares equal to itself.
            if (input == null)
                return false;

            // Each field is equal when "==" holds, which covers both sides null and equal values
            // of nullable numbers, dates, enums and strings. Otherwise the field is equal when the
            // left side is non-null and Equals agrees. Strings compare ordinally and
            // case-sensitively, so "abc" and "ABC" differ. Dates compare by ticks only, so two
            // values with the same ticks but a different DateTimeKind count as equal. For Aoo, two
            // distinct objects are equal only if that model's Equals says so. The "&&" chain stops
            // at the first field that differs.
            return
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) &&
                (
                    this.IdAssegnazione == input.IdAssegnazione ||
                    (this.IdAssegnazione != null &&
                    this.IdAssegnazione.Equals(input.IdAssegnazione))
                ) &&
                (
                    this.DataProtocollazione == input.DataProtocollazione ||
                    (this.DataProtocollazione != null &&
                    this.DataProtocollazione.Equals(input.DataProtocollazione))
                ) &&
                (
                    this.DataAssegnazione == input.DataAssegnazione ||
                    (this.DataAssegnazione != null &&
                    this.DataAssegnazione.Equals(input.DataAssegnazione))
                ) &&
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) &&
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo != null &&
                    this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) &&
                (
                    this.TipoProtocollo == input.TipoProtocollo ||
                    (this.TipoProtocollo != null &&
                    this.TipoProtocollo.Equals(input.TipoProtocollo))
                ) &&
                (
                    this.Aoo == input.Aoo ||
                    (this.Aoo != null &&
                    this.Aoo.Equals(input.Aoo))
                ) &&
                (
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) &&
                (
                    this.StatoTask == input.StatoTask ||
                    (this.StatoTask != null &&
                    this.StatoTask.Equals(input.StatoTask))
                ) &&
                (
                    this.StatoTaskCC == input.StatoTaskCC ||
                    (this.StatoTaskCC != null &&
                    this.StatoTaskCC.Equals(input.StatoTaskCC))
                ) &&
                (
                    this.OperatoreMittente == input.OperatoreMittente ||
                    (this.OperatoreMittente != null &&
                    this.OperatoreMittente.Equals(input.OperatoreMittente))
                ) &&
                (
                    this.LivelloOrganigramma == input.LivelloOrganigramma ||
                    (this.LivelloOrganigramma != null &&
                    this.LivelloOrganigramma.Equals(input.LivelloOrganigramma))
                ) &&
                (
                    this.DataPresaInCarico == input.DataPresaInCarico ||
                    (this.DataPresaInCarico != null &&
                    this.DataPresaInCarico.Equals(input.DataPresaInCarico))
                ) &&
                (
                    this.Note == input.Note ||
                    (this.Note != null &&
                    this.Note.Equals(input.Note))
                ) &&
                (
                    this.MotivoRifiuto == input.MotivoRifiuto ||
                    (this.MotivoRifiuto != null &&
                    this.MotivoRifiuto.Equals(input.MotivoRifiuto))
                ) &&
                (
                    this.Segnatura == input.Segnatura ||
                    (this.Segnatura != null &&
                    this.Segnatura.Equals(input.Segnatura))
                ) &&
                (
                    this.TipoAssegnazione == input.TipoAssegnazione ||
                    (this.TipoAssegnazione != null &&
                    this.TipoAssegnazione.Equals(input.TipoAssegnazione))
                ) &&
                (
                    this.NumeroAllegati == input.NumeroAllegati ||
                    (this.NumeroAllegati != null &&
                    this.NumeroAllegati.Equals(input.NumeroAllegati))
                ) &&
                (
                    this.NotePratica == input.NotePratica ||
                    (this.NotePratica != null &&
                    this.NotePratica.Equals(input.NotePratica))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // With twenty fields, the running product leaves the int range after about five
            // non-null fields: 41 × 59^5 is about 29 billion. The arithmetic must wrap rather than
            // throw, even in a build with overflow checking on.
            unchecked // Overflow is fine, just wrap
            {
                // Starts from the seed 41 and, for each non-null field, multiplies by 59 and adds
                // that field's hash. With only IdPratica = 5 set, long 5 hashes to 5, so the
                // result is 41 × 59 + 5 = 2424.
                int hashCode = 41;
                // A null field is skipped and does not change the hash. An instance with every
                // field null therefore hashes to 41, and fields that are null on both sides, which
                // Equals treats as matching, add nothing.
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.IdAssegnazione != null)
                    hashCode = hashCode * 59 + this.IdAssegnazione.GetHashCode();
                if (this.DataProtocollazione != null)
                    hashCode = hashCode * 59 + this.DataProtocollazione.GetHashCode();
                if (this.DataAssegnazione != null)
                    hashCode = hashCode * 59 + this.DataAssegnazione.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.TipoProtocollo != null)
                    hashCode = hashCode * 59 + this.TipoProtocollo.GetHashCode();
                // The nested model's GetHashCode must agree with its Equals. Otherwise two
                // instances that are equal here could get different hash codes.
                if (this.Aoo != null)
                    hashCode = hashCode * 59 + this.Aoo.GetHashCode();
                // String hashes come from string.GetHashCode. On .NET Core these are randomized
                // per process, so this hash must not be stored or sent across processes.
                if (this.Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (this.StatoTask != null)
                    hashCode = hashCode * 59 + this.StatoTask.GetHashCode();
                if (this.StatoTaskCC != null)
                    hashCode = hashCode * 59 + this.StatoTaskCC.GetHashCode();
                if (this.OperatoreMittente != null)
                    hashCode = hashCode * 59 + this.OperatoreMittente.GetHashCode();
                if (this.LivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.LivelloOrganigramma.GetHashCode();
                if (this.DataPresaInCarico != null)
                    hashCode = hashCode * 59 + this.DataPresaInCarico.GetHashCode();
                if (this.Note != null)
                    hashCode = hashCode * 59 + this.Note.GetHashCode();
                if (this.MotivoRifiuto != null)
                    hashCode = hashCode * 59 + this.MotivoRifiuto.GetHashCode();
                if (this.Segnatura != null)
                    hashCode = hashCode * 59 + this.Segnatura.GetHashCode();
                if (this.TipoAssegnazione != null)
                    hashCode = hashCode * 59 + this.TipoAssegnazione.GetHashCode();
                if (this.NumeroAllegati != null)
                    hashCode = hashCode * 59 + this.NumeroAllegati.GetHashCode();
                if (this.NotePratica != null)
                    hashCode = hashCode * 59 + this.NotePratica.GetHashCode();
                // The result depends on settable properties. An instance used as a dictionary key
                // or kept in a HashSet must not change any field while it is stored, or later
                // lookups will search under a different hash.
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // The iterator yields no items, so validation through IValidatableObject always
            // reports the object as valid, whatever the field values. Because the interface method
            // is implemented explicitly, it can only be called through an IValidatableObject
            // reference, for example by Validator.TryValidateObject.
            yield break;
        }
    }
}
