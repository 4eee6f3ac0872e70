    /*
     * Holds a set of optional values, every one nullable, and turns them into JSON, text, and
     * value-based equality. A caller fills it through the constructor's named optional arguments
     * or the public setters. ToJson then serializes it with Newtonsoft.Json, using the DataMember
     * names and leaving out members that are still null. Equals and GetHashCode compare instances
     * field by field, ToString gives a readable dump for logs, and the IValidatableObject hook
     * reports no errors. The class keeps no shared or static state, and its methods can be called
     * in any order.
     */
    using System;
    using System.Linq;
    using System.Text;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.ComponentModel.DataAnnotations;

    namespace School.Net.Protocollazione.Providers.Quaratec.Models
     {
        /// <summary>
        /// DataContract makes serialization opt-in: Newtonsoft.Json writes only members marked with
        /// DataMember, under the camelCase names given there. EmitDefaultValue=false drops a member
        /// whose value equals its type's default. For every property here that default is null.
        /// </summary>
        [DataContract]
        public class DraraLorWebWebApiProtocolloModelsPraticheCercaPraticaRequest :  IEquatable<DraraLorWebWebApiProtocolloModelsPraticheCercaPraticaRequest>, IValidatableObject
        { 
            /// <summary>
        /// Gets or Sets TipoProtocollo
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
            public enum TipoProtocolloEnum
            {
            /// <summary>
            /// Enum Ingresso for "Ingresso"
            /// </summary>
            [EnumMember(Value = "Ingresso")]
            Ingresso = 1,

            /// <summary>
            /// Enum Uscita for "Uscita"
            /// </summary>
            [EnumMember(Value = "Uscita")]
            Uscita = 2,

            /// <summary>
            /// Enum Interno for "Interno"
            /// </summary>
            [EnumMember(Value = "Interno")]
            Interno = 3
            }
            
    /// <summary>
    /// Gets or Sets TipoProtocollo
    /// </summary>
    [DataMember(Name="tipoProtocollo", EmitDefaultValue=false)]
            public TipoProtocolloEnum? TipoProtocollo { get; set; }
            /// <summary>
            /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsPraticheCercaPraticaRequest" /> class.
            /// </summary>
            /// <param name="idPratica">IdPratica.</param>
            /// <param name="tipoProtocollo">TipoProtocollo.</param>
            /// <param name="numeroProtocolloDal">NumeroProtocolloDal.</param>
            /// <param name="numeroProtocolloAl">NumeroProtocolloAl.</param>
            /// <param name="numeroRegistrazioneDal">NumeroRegistrazioneDal.</param>
            /// <param name="numeroRegistrazioneAl">NumeroRegistrazioneAl.</param>
            /// <param name="dataProtocollazioneDa">DataProtocollazioneDa.</param>
            /// <param name="dataProtocollazioneA">DataProtocollazioneA.</param>
            /// <param name="dataRegistrazioneDa">DataRegistrazioneDa.</param>
            /// <param name="dataRegistrazioneA">DataRegistrazioneA.</param>
            /// <param name="dateArrivoDa">DateArrivoDa.</param>
            /// <param name="dateArrivoA">DateArrivoA.</param>
            /// <param name="mittenteDestinatario">MittenteDestinatario.</param>
            /// <param name="oggetto">Oggetto.</param>
            /// <param name="titolario">Titolario.</param>
            /// <param name="pagina">Pagina.</param>
            /// <param name="itemsPerPagina">ItemsPerPagina.</param>
            /// <param name="anno">Anno.</param>
            /// <param name="codiceRegistro">CodiceRegistro.</param>
            /// <param name="idRegistro">IdRegistro.</param>
            /// <param name="idsRegistri">IdsRegistri.</param>
            /// <param name="ricercaEsattaOggetto">RicercaEsattaOggetto.</param>
            /// <param name="codiceLivelloOraganigramma">CodiceLivelloOraganigramma.</param>
            /// <param name="idOperatore">IdOperatore.</param>
            public DraraLorWebWebApiProtocolloModelsPraticheCercaPraticaRequest(long? idPratica = default(long?), TipoProtocolloEnum? tipoProtocollo = default(TipoProtocolloEnum?), int? numeroProtocolloDal = default(int?), int? numeroProtocolloAl = default(int?), int? numeroRegistrazioneDal = default(int?), int? numeroRegistrazioneAl = default(int?), DateTime? dataProtocollazioneDa = default(DateTime?), DateTime? dataProtocollazioneA = default(DateTime?), DateTime? dataRegistrazioneDa = default(DateTime?), DateTime? dataRegistrazioneA = default(DateTime?), DateTime? dateArrivoDa = default(DateTime?), DateTime? dateArrivoA = default(DateTime?), string mittenteDestinatario = default(string), string oggetto = default(string), string titolario = default(string), int? pagina = default(int?), int? itemsPerPagina = default(int?), int? anno = default(int?), string codiceRegistro = default(string), long? idRegistro = default(long?), List<long?> idsRegistri = default(List<long?>), bool? ricercaEsattaOggetto = default(bool?), string codiceLivelloOraganigramma = default(string), long? idOperatore = default(long?))
            {
                
                
                // The constructor stores each argument exactly as given and never range-checks
                // values or relates one to another. A negative Pagina, or a NumeroProtocolloDal
                // above NumeroProtocolloAl, is kept unchanged. Any argument left out stays null,
                // so new X(pagina: 2, itemsPerPagina: 20) later serializes only those two members.
                this.IdPratica = idPratica;
                
                // The enum members start at 1, so default(TipoProtocolloEnum) is 0, which is not a
                // named member. Nothing here stops a cast value such as 0 from being stored.
                // Leaving the argument null keeps tipoProtocollo out of the JSON entirely.
                this.TipoProtocollo = tipoProtocollo;
                
                this.NumeroProtocolloDal = numeroProtocolloDal;
                
                this.NumeroProtocolloAl = numeroProtocolloAl;
                
                this.NumeroRegistrazioneDal = numeroRegistrazioneDal;
                
                this.NumeroRegistrazioneAl = numeroRegistrazioneAl;
                
                // The DateTime values are stored with their Kind untouched. By default
                // Newtonsoft.Json writes them in ISO 8601 form, while ToString prints them in the
                // current culture's format.
                this.DataProtocollazioneDa = dataProtocollazioneDa;
                
                this.DataProtocollazioneA = dataProtocollazioneA;
                
                this.DataRegistrazioneDa = dataRegistrazioneDa;
                
                this.DataRegistrazioneA = dataRegistrazioneA;
                
                this.DateArrivoDa = dateArrivoDa;
                
                this.DateArrivoA = dateArrivoA;
                
                // For strings only null counts as the default. An empty string is therefore still
                // emitted as "" in the JSON and is not equal to null in Equals.
                this.MittenteDestinatario = mittenteDestinatario;
                
                this.Oggetto = oggetto;
                
                this.Titolario = titolario;
                
                // Zero is not the default of int?, so pagina: 0 is written to JSON as 0 rather
                // than being omitted. Only null is dropped.
                this.Pagina = pagina;
                
                this.ItemsPerPagina = itemsPerPagina;
                
                this.Anno = anno;
                
                this.CodiceRegistro = codiceRegistro;
                
                // IdRegistro and IdsRegistri are stored independently. Setting one does not clear
                // or fill the other.
                this.IdRegistro = idRegistro;
                
                // Only the reference to the caller's list is stored. Items the caller adds or
                // removes afterwards show up in this request's JSON and in its Equals result.
                this.IdsRegistri = idsRegistri;
                
                // false is not the default of bool?, so an explicit false is serialized. Only a
                // null RicercaEsattaOggetto is omitted.
                this.RicercaEsattaOggetto = ricercaEsattaOggetto;
                
                this.CodiceLivelloOraganigramma = codiceLivelloOraganigramma;
                
                // This is the last of the 24 assignments, and each constructor parameter maps to
                // exactly one property. A new property needs a parameter here and matching lines
                // in ToString, Equals and GetHashCode.
                this.IdOperatore = idOperatore;
                
            }
            
            /// <summary>
            /// Gets or Sets IdPratica
            /// </summary>
            [DataMember(Name="idPratica", EmitDefaultValue=false)]
            public long? IdPratica { get; set; }
            
            /// <summary>
            /// Gets or Sets NumeroProtocolloDal
            /// </summary>
            [DataMember(Name="numeroProtocolloDal", EmitDefaultValue=false)]
            public int? NumeroProtocolloDal { get; set; }
            
            /// <summary>
            /// Gets or Sets NumeroProtocolloAl
            /// </summary>
            [DataMember(Name="numeroProtocolloAl", EmitDefaultValue=false)]
            public int? NumeroProtocolloAl { get; set; }
            
            /// <summary>
            /// Gets or Sets NumeroRegistrazioneDal
            /// </summary>
            [DataMember(Name="numeroRegistrazioneDal", EmitDefaultValue=false)]
            public int? NumeroRegistrazioneDal { get; set; }
            
            /// <summary>
            /// Gets or Sets NumeroRegistrazioneAl
            /// </summary>
            [DataMember(Name="numeroRegistrazioneAl", EmitDefaultValue=false)]
            public int? NumeroRegistrazioneAl { get; set; }
            
            /// <summary>
            /// Gets or Sets DataProtocollazioneDa
            /// </summary>
            [DataMember(Name="dataProtocollazioneDa", EmitDefaultValue=false)]
            public DateTime? DataProtocollazioneDa { get; set; }
            
            /// <summary>
            /// Gets or Sets DataProtocollazioneA
            /// </summary>
            [DataMember(Name="dataProtocollazioneA", EmitDefaultValue=false)]
            public DateTime? DataProtocollazioneA { get; set; }
            
            /// <summary>
            /// Gets or Sets DataRegistrazioneDa
            /// </summary>
            [DataMember(Name="dataRegistrazioneDa", EmitDefaultValue=false)]
            public DateTime? DataRegistrazioneDa { get; set; }
            
            /// <summary>
            /// Gets or Sets DataRegistrazioneA
            /// </summary>
            [DataMember(Name="dataRegistrazioneA", EmitDefaultValue=false)]
            public DateTime? DataRegistrazioneA { get; set; }
            
            /// <summary>
            /// Gets or Sets DateArrivoDa
            /// </summary>
            [DataMember(Name="dateArrivoDa", EmitDefaultValue=false)]
            public DateTime? DateArrivoDa { get; set; }
            
            /// <summary>
            /// Gets or Sets DateArrivoA
            /// </summary>
            [DataMember(Name="dateArrivoA", EmitDefaultValue=false)]
            public DateTime? DateArrivoA { get; set; }
            
            /// <summary>
            /// Gets or Sets MittenteDestinatario
            /// </summary>
            [DataMember(Name="mittenteDestinatario", EmitDefaultValue=false)]
            public string MittenteDestinatario { get; set; }
            
            /// <summary>
            /// Gets or Sets Oggetto
            /// </summary>
            [DataMember(Name="oggetto", EmitDefaultValue=false)]
            public string Oggetto { get; set; }
            
            /// <summary>
            /// Gets or Sets Titolario
            /// </summary>
            [DataMember(Name="titolario", EmitDefaultValue=false)]
            public string Titolario { get; set; }
            
            /// <summary>
            /// Gets or Sets Pagina
            /// </summary>
            [DataMember(Name="pagina", EmitDefaultValue=false)]
            public int? Pagina { get; set; }
            
            /// <summary>
            /// Gets or Sets ItemsPerPagina
            /// </summary>
            [DataMember(Name="itemsPerPagina", EmitDefaultValue=false)]
            public int? ItemsPerPagina { get; set; }
            
            /// <summary>
            /// Gets or Sets Anno
            /// </summary>
            [DataMember(Name="anno", EmitDefaultValue=false)]
            public int? Anno { get; set; }
            
            /// <summary>
            /// Gets or Sets CodiceRegistro
            /// </summary>
            [DataMember(Name="codiceRegistro", EmitDefaultValue=false)]
            public string CodiceRegistro { get; set; }
            
            /// <summary>
            /// Gets or Sets IdRegistro
            /// </summary>
            [DataMember(Name="idRegistro", EmitDefaultValue=false)]
            public long? IdRegistro { get; set; }
            
            /// <summary>
            /// Gets or Sets IdsRegistri
            /// </summary>
            [DataMember(Name="idsRegistri", EmitDefaultValue=false)]
            public List<long?> IdsRegistri { get; set; }
            
            /// <summary>
            /// Gets or Sets RicercaEsattaOggetto
            /// </summary>
            [DataMember(Name="ricercaEsattaOggetto", EmitDefaultValue=false)]
            public bool? RicercaEsattaOggetto { get; set; }
            
            /// <summary>
            /// Gets or Sets CodiceLivelloOraganigramma
            /// </summary>
            [DataMember(Name="codiceLivelloOraganigramma", EmitDefaultValue=false)]
            public string CodiceLivelloOraganigramma { get; set; }
            
            /// <summary>
            /// Gets or Sets IdOperatore
            /// </summary>
            [DataMember(Name="idOperatore", EmitDefaultValue=false)]
            public long? IdOperatore { get; set; }

            /// <summary>
            /// Returns the string presentation of the object
            /// </summary>
            /// <returns>String presentation of the object</returns>
            public override string ToString()
            {
                // The dump is built line by line, one "Name: value" entry per property, between a
                // header line and a closing brace.
                var sb = new StringBuilder();
                sb.Append("class DraraLorWebWebApiProtocolloModelsPraticheCercaPraticaRequest {\n");
                
                // StringBuilder.Append of a null boxed value appends nothing. An unset property
                // therefore shows as the name followed by an empty value, for example "
                // IdPratica: ".
                sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
                // A set enum prints its member name, such as "Uscita", through Enum.ToString, and
                // null prints as blank. The EnumMember values used for JSON are not consulted
                // here.
                sb.Append("  TipoProtocollo: ").Append(TipoProtocollo).Append("\n");
                sb.Append("  NumeroProtocolloDal: ").Append(NumeroProtocolloDal).Append("\n");
                sb.Append("  NumeroProtocolloAl: ").Append(NumeroProtocolloAl).Append("\n");
                sb.Append("  NumeroRegistrazioneDal: ").Append(NumeroRegistrazioneDal).Append("\n");
                sb.Append("  NumeroRegistrazioneAl: ").Append(NumeroRegistrazioneAl).Append("\n");
                // The date appends through DateTime.ToString, so its text depends on the current
                // culture. Do not parse this dump back; use ToJson for a stable format.
                sb.Append("  DataProtocollazioneDa: ").Append(DataProtocollazioneDa).Append("\n");
                sb.Append("  DataProtocollazioneA: ").Append(DataProtocollazioneA).Append("\n");
                sb.Append("  DataRegistrazioneDa: ").Append(DataRegistrazioneDa).Append("\n");
                sb.Append("  DataRegistrazioneA: ").Append(DataRegistrazioneA).Append("\n");
                sb.Append("  DateArrivoDa: ").Append(DateArrivoDa).Append("\n");
                sb.Append("  DateArrivoA: ").Append(DateArrivoA).Append("\n");
                sb.Append("  MittenteDestinatario: ").Append(MittenteDestinatario).Append("\n");
                sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
                sb.Append("  Titolario: ").Append(Titolario).Append("\n");
                // Pagina and ItemsPerPagina print as plain integers, so 0 and null are easy to
                // tell apart here, unlike a missing JSON member.
                sb.Append("  Pagina: ").Append(Pagina).Append("\n");
                sb.Append("  ItemsPerPagina: ").Append(ItemsPerPagina).Append("\n");
                sb.Append("  Anno: ").Append(Anno).Append("\n");
                sb.Append("  CodiceRegistro: ").Append(CodiceRegistro).Append("\n");
                sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
                // List<T> does not override ToString, so this prints the list's type name, not its
                // elements. Use ToJson to see the IDs.
                sb.Append("  IdsRegistri: ").Append(IdsRegistri).Append("\n");
                sb.Append("  RicercaEsattaOggetto: ").Append(RicercaEsattaOggetto).Append("\n");
                sb.Append("  CodiceLivelloOraganigramma: ").Append(CodiceLivelloOraganigramma).Append("\n");
                // Every property added to the class must also get a line here, or it will silently
                // be missing from the dump.
                sb.Append("  IdOperatore: ").Append(IdOperatore).Append("\n");
                sb.Append("}\n");
                // The result always ends with "}\n", even when every property is null.
                return sb.ToString();
            }

            /// <summary>
            /// Returns the JSON string presentation of the object
            /// </summary>
            /// <returns>JSON string presentation of the object</returns>
            public virtual string ToJson()
            {
                // The call honours the DataContract/DataMember attributes, so null members are
                // omitted and names are camelCase. TipoProtocollo is written as its EnumMember
                // string, for example "Interno" instead of 3, because of the StringEnumConverter
                // on the enum type. Formatting.Indented adds line breaks and indentation. The
                // method is virtual so a derived type can change the output.
                return JsonConvert.SerializeObject(this, Formatting.Indented);
            }

            /// <summary>
            /// Returns true if objects are equal
            /// </summary>
            /// <param name="input">Object to be compared</param>
            /// <returns>Boolean</returns>
            public override bool Equals(object input)
            {
                // The "as" cast yields null for a null argument or any other type. The typed
                // overload then returns false, so an instance never equals an object of a
                // different class.
                return this.Equals(input as DraraLorWebWebApiProtocolloModelsPraticheCercaPraticaRequest);
            }

            /// <summary>
            /// Returns true if DraraLorWebWebApiProtocolloModelsPraticheCercaPraticaRequest instances are equal
            /// </summary>
            /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsPraticheCercaPraticaRequest to be compared</param>
            /// <returns>Boolean</returns>
            public bool Equals(DraraLorWebWebApiProtocolloModelsPraticheCercaPraticaRequest input)
            {
                // A null argument is never equal. A non-null instance compared with itself goes
                // through every field and returns true.
                if (input == null)
                    return false;

                // Each clause first tries ==, which is true when both sides are null or hold the
                // same value. Strings compare by content and nullable value types compare lifted.
                // The Equals branch after it runs only when this side is non-null. DateTime
                // equality compares ticks only, so two dates with the same ticks but different
                // Kind count as equal. The && chain stops at the first field that differs.
                return 
                    (
                        this.IdPratica == input.IdPratica ||
                        (this.IdPratica != null &&
                        this.IdPratica.Equals(input.IdPratica))
                    ) && 
                    (
                        this.TipoProtocollo == input.TipoProtocollo ||
                        (this.TipoProtocollo != null &&
                        this.TipoProtocollo.Equals(input.TipoProtocollo))
                    ) && 
                    (
                        this.NumeroProtocolloDal == input.NumeroProtocolloDal ||
                        (this.NumeroProtocolloDal != null &&
                        this.NumeroProtocolloDal.Equals(input.NumeroProtocolloDal))
                    ) && 
                    (
                        this.NumeroProtocolloAl == input.NumeroProtocolloAl ||
                        (this.NumeroProtocolloAl != null &&
                        this.NumeroProtocolloAl.Equals(input.NumeroProtocolloAl))
                    ) && 
                    (
                        this.NumeroRegistrazioneDal == input.NumeroRegistrazioneDal ||
                        (this.NumeroRegistrazioneDal != null &&
                        this.NumeroRegistrazioneDal.Equals(input.NumeroRegistrazioneDal))
                    ) && 
                    (
                        this.NumeroRegistrazioneAl == input.NumeroRegistrazioneAl ||
                        (this.NumeroRegistrazioneAl != null &&
                        this.NumeroRegistrazioneAl.Equals(input.NumeroRegistrazioneAl))
                    ) && 
                    (
                        this.DataProtocollazioneDa == input.DataProtocollazioneDa ||
                        (this.DataProtocollazioneDa != null &&
                        this.DataProtocollazioneDa.Equals(input.DataProtocollazioneDa))
                    ) && 
                    (
                        this.DataProtocollazioneA == input.DataProtocollazioneA ||
                        (this.DataProtocollazioneA != null &&
                        this.DataProtocollazioneA.Equals(input.DataProtocollazioneA))
                    ) && 
                    (
                        this.DataRegistrazioneDa == input.DataRegistrazioneDa ||
                        (this.DataRegistrazioneDa != null &&
                        this.DataRegistrazioneDa.Equals(input.DataRegistrazioneDa))
                    ) && 
                    (
                        this.DataRegistrazioneA == input.DataRegistrazioneA ||
                        (this.DataRegistrazioneA != null &&
                        this.DataRegistrazioneA.Equals(input.DataRegistrazioneA))
                    ) && 
                    (
                        this.DateArrivoDa == input.DateArrivoDa ||
                        (this.DateArrivoDa != null &&
                        this.DateArrivoDa.Equals(input.DateArrivoDa))
                    ) && 
                    (
                        this.DateArrivoA == input.DateArrivoA ||
                        (this.DateArrivoA != null &&
                        this.DateArrivoA.Equals(input.DateArrivoA))
                    ) && 
                    (
                        this.MittenteDestinatario == input.MittenteDestinatario ||
                        (this.MittenteDestinatario != null &&
                        this.MittenteDestinatario.Equals(input.MittenteDestinatario))
                    ) && 
                    (
                        this.Oggetto == input.Oggetto ||
                        (this.Oggetto != null &&
                        this.Oggetto.Equals(input.Oggetto))
                    ) && 
                    (
                        this.Titolario == input.Titolario ||
                        (this.Titolario != null &&
                        this.Titolario.Equals(input.Titolario))
                    ) && 
                    (
                        this.Pagina == input.Pagina ||
                        (this.Pagina != null &&
                        this.Pagina.Equals(input.Pagina))
                    ) && 
                    (
                        this.ItemsPerPagina == input.ItemsPerPagina ||
                        (this.ItemsPerPagina != null &&
                        this.ItemsPerPagina.Equals(input.ItemsPerPagina))
                    ) && 
                    (
                        this.Anno == input.Anno ||
                        (this.Anno != null &&
                        this.Anno.Equals(input.Anno))
                    ) && 
                    (
                        this.CodiceRegistro == input.CodiceRegistro ||
                        (this.CodiceRegistro != null &&
                        this.CodiceRegistro.Equals(input.CodiceRegistro))
                    ) && 
                    (
                        this.IdRegistro == input.IdRegistro ||
                        (this.IdRegistro != null &&
                        this.IdRegistro.Equals(input.IdRegistro))
                    ) && 
                    (
                        this.IdsRegistri == input.IdsRegistri ||
                        this.IdsRegistri != null &&
                        input.IdsRegistri != null &&
                        this.IdsRegistri.SequenceEqual(input.IdsRegistri)
                    ) && 
                    (
                        this.RicercaEsattaOggetto == input.RicercaEsattaOggetto ||
                        (this.RicercaEsattaOggetto != null &&
                        this.RicercaEsattaOggetto.Equals(input.RicercaEsattaOggetto))
                    ) && 
                    (
                        this.CodiceLivelloOraganigramma == input.CodiceLivelloOraganigramma ||
                        (this.CodiceLivelloOraganigramma != null &&
                        this.CodiceLivelloOraganigramma.Equals(input.CodiceLivelloOraganigramma))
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
                // With all 24 fields set, the running product passes int.MaxValue during the fifth
                // multiplication, since 41×59⁴ is 496,811,801 and 41×59⁵ is about 29.3 billion.
                // From then on the value wraps around silently.
                unchecked // Overflow is fine, just wrap
                {
                    // The seed 41 and multiplier 59 mix the fields in order, so swapping two
                    // values between fields usually changes the result.
                    int hashCode = 41;
                    // A null field is skipped entirely, so its position leaves no trace in the
                    // hash. A request with only IdPratica = 5 and one with only IdOperatore = 5
                    // both give 41×59+5 = 2424. Equals still tells them apart, because equal
                    // hashes are allowed for unequal objects.
                    if (this.IdPratica != null)
                        hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                    // A nullable enum's hash is the hash of its underlying value, so
                    // TipoProtocollo = Uscita contributes the same amount as the integer 2 would.
                    if (this.TipoProtocollo != null)
                        hashCode = hashCode * 59 + this.TipoProtocollo.GetHashCode();
                    if (this.NumeroProtocolloDal != null)
                        hashCode = hashCode * 59 + this.NumeroProtocolloDal.GetHashCode();
                    if (this.NumeroProtocolloAl != null)
                        hashCode = hashCode * 59 + this.NumeroProtocolloAl.GetHashCode();
                    if (this.NumeroRegistrazioneDal != null)
                        hashCode = hashCode * 59 + this.NumeroRegistrazioneDal.GetHashCode();
                    if (this.NumeroRegistrazioneAl != null)
                        hashCode = hashCode * 59 + this.NumeroRegistrazioneAl.GetHashCode();
                    // The DateTime hash comes from its ticks, which matches Equals ignoring Kind.
                    if (this.DataProtocollazioneDa != null)
                        hashCode = hashCode * 59 + this.DataProtocollazioneDa.GetHashCode();
                    if (this.DataProtocollazioneA != null)
                        hashCode = hashCode * 59 + this.DataProtocollazioneA.GetHashCode();
                    if (this.DataRegistrazioneDa != null)
                        hashCode = hashCode * 59 + this.DataRegistrazioneDa.GetHashCode();
                    if (this.DataRegistrazioneA != null)
                        hashCode = hashCode * 59 + this.DataRegistrazioneA.GetHashCode();
                    if (this.DateArrivoDa != null)
                        hashCode = hashCode * 59 + this.DateArrivoDa.GetHashCode();
                    if (this.DateArrivoA != null)
                        hashCode = hashCode * 59 + this.DateArrivoA.GetHashCode();
                    // String hashes depend on content, so two requests whose strings have equal
                    // text hash alike within one process.
                    if (this.MittenteDestinatario != null)
                        hashCode = hashCode * 59 + this.MittenteDestinatario.GetHashCode();
                    if (this.Oggetto != null)
                        hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                    if (this.Titolario != null)
                        hashCode = hashCode * 59 + this.Titolario.GetHashCode();
                    if (this.Pagina != null)
                        hashCode = hashCode * 59 + this.Pagina.GetHashCode();
                    if (this.ItemsPerPagina != null)
                        hashCode = hashCode * 59 + this.ItemsPerPagina.GetHashCode();
                    if (this.Anno != null)
                        hashCode = hashCode * 59 + this.Anno.GetHashCode();
                    if (this.CodiceRegistro != null)
                        hashCode = hashCode * 59 + this.CodiceRegistro.GetHashCode();
                    if (this.IdRegistro != null)
                        hashCode = hashCode * 59 + this.IdRegistro.GetHashCode();
                    if (this.IdsRegistri != null)
                        hashCode = hashCode * 59 + this.IdsRegistri.GetHashCode();
                    if (this.RicercaEsattaOggetto != null)
                        hashCode = hashCode * 59 + this.RicercaEsattaOggetto.GetHashCode();
                    if (this.CodiceLivelloOraganigramma != null)
                        hashCode = hashCode * 59 + this.CodiceLivelloOraganigramma.GetHashCode();
                    if (this.IdOperatore != null)
                        hashCode = hashCode * 59 + this.IdOperatore.GetHashCode();
                    // The returned hash is meaningful only while the fields stay unchanged.
                    // Changing a property on an instance already used as a dictionary key or set
                    // member means it can no longer be found.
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
                // The method is an explicit interface member, so it is reachable only through
                // IValidatableObject, for example from Validator.TryValidateObject. It yields an
                // empty sequence, never null. No property carries validation attributes either, so
                // validation of this class reports no errors.
                yield break;
            }
        }
    }
