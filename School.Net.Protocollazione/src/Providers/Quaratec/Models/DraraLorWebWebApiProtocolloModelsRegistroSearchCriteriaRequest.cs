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
    /// Contenitore dei criteri di ricerca dei Registri
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsRegistroSearchCriteriaRequest : IEquatable<DraraLorWebWebApiProtocolloModelsRegistroSearchCriteriaRequest>, IValidatableObject
    {
        /// <summary>
        /// Tipologia del registro con cui restringere la ricerca  - REPERTORIO  il tipo del registro dev&#39;essere REPERTORIO  - CORRISPONDENZA  il tipo del registro dev&#39;essere CORRISPONDENZA 
        /// </summary>
        /// <value>Tipologia del registro con cui restringere la ricerca  - REPERTORIO  il tipo del registro dev&#39;essere REPERTORIO  - CORRISPONDENZA  il tipo del registro dev&#39;essere CORRISPONDENZA </value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TipoRegistroEnum
        {
            /// <summary>
            /// Enum CORRISPONDENZA for "CORRISPONDENZA"
            /// </summary>
            [EnumMember(Value = "CORRISPONDENZA")]
            CORRISPONDENZA = 1,

            /// <summary>
            /// Enum REPERTORIO for "REPERTORIO"
            /// </summary>
            [EnumMember(Value = "REPERTORIO")]
            REPERTORIO = 2
        }

        /// <summary>
        /// Tipologia del registro con cui restringere la ricerca  - REPERTORIO  il tipo del registro dev&#39;essere REPERTORIO  - CORRISPONDENZA  il tipo del registro dev&#39;essere CORRISPONDENZA 
        /// </summary>
        /// <value>Tipologia del registro con cui restringere la ricerca  - REPERTORIO  il tipo del registro dev&#39;essere REPERTORIO  - CORRISPONDENZA  il tipo del registro dev&#39;essere CORRISPONDENZA </value>
        [DataMember(Name = "tipoRegistro", EmitDefaultValue = false)]
        public TipoRegistroEnum? TipoRegistro { get; set; }
        /// <summary>
        /// Tipologia di registro corrispondenza  - REGISTRO_PROTOCOLLO:   registro a protocollo, è il registro archivistico  - REGISTRO_UNICO_FATTURE:  registro unico delle fatture  - REGISTRO_GIORNALIERO_PROTOCOLLO: registro giornaliero del protocollo informatico, è il registro contenente tutti i documenti a protocollo in arrivo, partenza o interno per data di protocollazione  - ALTRO: registro custom in ingresso, partenza o interno 
        /// </summary>
        /// <value>Tipologia di registro corrispondenza  - REGISTRO_PROTOCOLLO:   registro a protocollo, è il registro archivistico  - REGISTRO_UNICO_FATTURE:  registro unico delle fatture  - REGISTRO_GIORNALIERO_PROTOCOLLO: registro giornaliero del protocollo informatico, è il registro contenente tutti i documenti a protocollo in arrivo, partenza o interno per data di protocollazione  - ALTRO: registro custom in ingresso, partenza o interno </value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TipoRegistroCorrispondenzaEnum
        {
            /// <summary>
            /// Enum RegistroProtocollo for "RegistroProtocollo"
            /// </summary>
            [EnumMember(Value = "RegistroProtocollo")]
            RegistroProtocollo = 1,

            /// <summary>
            /// Enum RegistroUnicoFatture for "RegistroUnicoFatture"
            /// </summary>
            [EnumMember(Value = "RegistroUnicoFatture")]
            RegistroUnicoFatture = 2,

            /// <summary>
            /// Enum RegistroGiornalieroProtocollo for "RegistroGiornalieroProtocollo"
            /// </summary>
            [EnumMember(Value = "RegistroGiornalieroProtocollo")]
            RegistroGiornalieroProtocollo = 3,

            /// <summary>
            /// Enum RegistroEmergenzaProtocollo for "RegistroEmergenzaProtocollo"
            /// </summary>
            [EnumMember(Value = "RegistroEmergenzaProtocollo")]
            RegistroEmergenzaProtocollo = 4,

            /// <summary>
            /// Enum Altro for "Altro"
            /// </summary>
            [EnumMember(Value = "Altro")]
            Altro = 5
        }

        /// <summary>
        /// Tipologia di registro corrispondenza  - REGISTRO_PROTOCOLLO:   registro a protocollo, è il registro archivistico  - REGISTRO_UNICO_FATTURE:  registro unico delle fatture  - REGISTRO_GIORNALIERO_PROTOCOLLO: registro giornaliero del protocollo informatico, è il registro contenente tutti i documenti a protocollo in arrivo, partenza o interno per data di protocollazione  - ALTRO: registro custom in ingresso, partenza o interno 
        /// </summary>
        /// <value>Tipologia di registro corrispondenza  - REGISTRO_PROTOCOLLO:   registro a protocollo, è il registro archivistico  - REGISTRO_UNICO_FATTURE:  registro unico delle fatture  - REGISTRO_GIORNALIERO_PROTOCOLLO: registro giornaliero del protocollo informatico, è il registro contenente tutti i documenti a protocollo in arrivo, partenza o interno per data di protocollazione  - ALTRO: registro custom in ingresso, partenza o interno </value>
        [DataMember(Name = "tipoRegistroCorrispondenza", EmitDefaultValue = false)]
        public TipoRegistroCorrispondenzaEnum? TipoRegistroCorrispondenza { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsRegistroSearchCriteriaRequest" /> class.
        /// </summary>
        /// <param name="idRegistro">Id del registro con cui restringere la ricerca.</param>
        /// <param name="dataInizioA">Estremo di fine del range di date in cui il registro &#39;è stato attivo.</param>
        /// <param name="dataInizioDa">Estremo di inizio del range di date in cui il registro &#39;è stato attivo.</param>
        /// <param name="dataFineA">Estremo di fine del range di date in cui il registro &#39; stato disattivo.</param>
        /// <param name="dataFineDa">Estremo di inizio del range di date in cui il registro &#39; stato disattivo.</param>
        /// <param name="codiceRegistro">Codice del registro con cui restringere la ricerca.</param>
        /// <param name="nome">Prima parte del nome, o nome completo, del registro con cui restringere la ricerca.</param>
        /// <param name="descrizione">Prima parte della descrizione, o descrizione completa, del registro con cui restringere la ricerca.</param>
        /// <param name="tipoRegistro">Tipologia del registro con cui restringere la ricerca  - REPERTORIO  il tipo del registro dev&#39;essere REPERTORIO  - CORRISPONDENZA  il tipo del registro dev&#39;essere CORRISPONDENZA .</param>
        /// <param name="tipoRegistroCorrispondenza">Tipologia di registro corrispondenza  - REGISTRO_PROTOCOLLO:   registro a protocollo, è il registro archivistico  - REGISTRO_UNICO_FATTURE:  registro unico delle fatture  - REGISTRO_GIORNALIERO_PROTOCOLLO: registro giornaliero del protocollo informatico, è il registro contenente tutti i documenti a protocollo in arrivo, partenza o interno per data di protocollazione  - ALTRO: registro custom in ingresso, partenza o interno .</param>
        /// <param name="anno">Anno con cui restringere la ricerca.</param>
        /// <param name="annuale">Flag che indica se il registro &#x27;è annuale o meno con cui restringere la ricerca.</param>
        /// <param name="idTipoDocumento">Id del tipo di documento con cui restringere la ricerca.</param>
        /// <param name="idResponsabile">Id del responsabile con cui restringere la ricerca.</param>
        /// <param name="idCodiceAoo">Id del codice aoo con cui restringere la ricerca.</param>
        /// <param name="pagina">Pagina da visualizzare, partendo da 1.</param>
        /// <param name="itemsPerPage">Numero di items per pagina.</param>
        /// <param name="codiceLivelloOrganigramma">Codice Livello Organigramma.</param>
        public DraraLorWebWebApiProtocolloModelsRegistroSearchCriteriaRequest(int? idRegistro = default(int?), DateTime? dataInizioA = default(DateTime?), DateTime? dataInizioDa = default(DateTime?), DateTime? dataFineA = default(DateTime?), DateTime? dataFineDa = default(DateTime?), string codiceRegistro = default(string), string nome = default(string), string descrizione = default(string), TipoRegistroEnum? tipoRegistro = default(TipoRegistroEnum?), TipoRegistroCorrispondenzaEnum? tipoRegistroCorrispondenza = default(TipoRegistroCorrispondenzaEnum?), int? anno = default(int?), bool? annuale = default(bool?), long? idTipoDocumento = default(long?), long? idResponsabile = default(long?), long? idCodiceAoo = default(long?), int? pagina = default(int?), int? itemsPerPage = default(int?), string codiceLivelloOrganigramma = default(string))
        {
            // Every criterion is optional and defaults to null. Each DataMember sets
            // EmitDefaultValue = false, so a null criterion is left out of the JSON entirely. A
            // set value is still sent when it is zero or false: Annuale = false and Pagina = 0
            // both appear, because the default of a nullable type is null, not false or 0.
            this.IdRegistro = idRegistro;
            this.DataInizioA = dataInizioA;
            this.DataInizioDa = dataInizioDa;
            this.DataFineA = dataFineA;
            this.DataFineDa = dataFineDa;
            this.CodiceRegistro = codiceRegistro;
            this.Nome = nome;
            this.Descrizione = descrizione;
            this.TipoRegistro = tipoRegistro;
            this.TipoRegistroCorrispondenza = tipoRegistroCorrispondenza;
            this.Anno = anno;
            this.Annuale = annuale;
            this.IdTipoDocumento = idTipoDocumento;
            this.IdResponsabile = idResponsabile;
            this.IdCodiceAoo = idCodiceAoo;
            // The value is stored unchanged. Nothing in this class holds it to the range starting
            // at 1, so 0 or a negative number is sent as given.
            this.Pagina = pagina;
            this.ItemsPerPage = itemsPerPage;
            // Ids has no parameter here and only a private setter. An instance built through this
            // constructor therefore has Ids null, and its "ids" key is omitted from the JSON.
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
        }
        
        /// <summary>
        /// Id del registro con cui restringere la ricerca
        /// </summary>
        /// <value>Id del registro con cui restringere la ricerca</value>
        [DataMember(Name = "idRegistro", EmitDefaultValue = false)]
        public int? IdRegistro { get; set; }

        /// <summary>
        /// Estremo di fine del range di date in cui il registro &#39;è stato attivo
        /// </summary>
        /// <value>Estremo di fine del range di date in cui il registro &#39;è stato attivo</value>
        [DataMember(Name = "dataInizioA", EmitDefaultValue = false)]
        public DateTime? DataInizioA { get; set; }

        /// <summary>
        /// Estremo di inizio del range di date in cui il registro &#39;è stato attivo
        /// </summary>
        /// <value>Estremo di inizio del range di date in cui il registro &#39;è stato attivo</value>
        [DataMember(Name = "dataInizioDa", EmitDefaultValue = false)]
        public DateTime? DataInizioDa { get; set; }

        /// <summary>
        /// Estremo di fine del range di date in cui il registro &#39; stato disattivo
        /// </summary>
        /// <value>Estremo di fine del range di date in cui il registro &#39; stato disattivo</value>
        [DataMember(Name = "dataFineA", EmitDefaultValue = false)]
        public DateTime? DataFineA { get; set; }

        /// <summary>
        /// Estremo di inizio del range di date in cui il registro &#39; stato disattivo
        /// </summary>
        /// <value>Estremo di inizio del range di date in cui il registro &#39; stato disattivo</value>
        [DataMember(Name = "dataFineDa", EmitDefaultValue = false)]
        public DateTime? DataFineDa { get; set; }

        /// <summary>
        /// Codice del registro con cui restringere la ricerca
        /// </summary>
        /// <value>Codice del registro con cui restringere la ricerca</value>
        [DataMember(Name = "codiceRegistro", EmitDefaultValue = false)]
        public string CodiceRegistro { get; set; }

        /// <summary>
        /// Prima parte del nome, o nome completo, del registro con cui restringere la ricerca
        /// </summary>
        /// <value>Prima parte del nome, o nome completo, del registro con cui restringere la ricerca</value>
        [DataMember(Name = "nome", EmitDefaultValue = false)]
        public string Nome { get; set; }

        /// <summary>
        /// Prima parte della descrizione, o descrizione completa, del registro con cui restringere la ricerca
        /// </summary>
        /// <value>Prima parte della descrizione, o descrizione completa, del registro con cui restringere la ricerca</value>
        [DataMember(Name = "descrizione", EmitDefaultValue = false)]
        public string Descrizione { get; set; }

        /// <summary>
        /// Anno con cui restringere la ricerca
        /// </summary>
        /// <value>Anno con cui restringere la ricerca</value>
        [DataMember(Name = "anno", EmitDefaultValue = false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Flag che indica se il registro &#x27;è annuale o meno con cui restringere la ricerca
        /// </summary>
        /// <value>Flag che indica se il registro &#x27;è annuale o meno con cui restringere la ricerca</value>
        [DataMember(Name = "annuale", EmitDefaultValue = false)]
        public bool? Annuale { get; set; }

        /// <summary>
        /// Id del tipo di documento con cui restringere la ricerca
        /// </summary>
        /// <value>Id del tipo di documento con cui restringere la ricerca</value>
        [DataMember(Name = "idTipoDocumento", EmitDefaultValue = false)]
        public long? IdTipoDocumento { get; set; }

        /// <summary>
        /// Id del responsabile con cui restringere la ricerca
        /// </summary>
        /// <value>Id del responsabile con cui restringere la ricerca</value>
        [DataMember(Name = "idResponsabile", EmitDefaultValue = false)]
        public long? IdResponsabile { get; set; }

        /// <summary>
        /// Id del codice aoo con cui restringere la ricerca
        /// </summary>
        /// <value>Id del codice aoo con cui restringere la ricerca</value>
        [DataMember(Name = "idCodiceAoo", EmitDefaultValue = false)]
        public long? IdCodiceAoo { get; set; }

        /// <summary>
        /// Pagina da visualizzare, partendo da 1
        /// </summary>
        /// <value>Pagina da visualizzare, partendo da 1</value>
        [DataMember(Name = "pagina", EmitDefaultValue = false)]
        public int? Pagina { get; set; }

        /// <summary>
        /// Numero di items per pagina
        /// </summary>
        /// <value>Numero di items per pagina</value>
        [DataMember(Name = "itemsPerPage", EmitDefaultValue = false)]
        public int? ItemsPerPage { get; set; }
        /// <summary>
        /// Gets or Sets Ids
        /// </summary>
        [DataMember(Name = "ids", EmitDefaultValue = false)]
        public List<long?> Ids { get; private set; }
        /// <summary>
        /// Codice Livello Organigramma
        /// </summary>
        /// <value>Codice Livello Organigramma</value>
        [DataMember(Name = "codiceLivelloOrganigramma", EmitDefaultValue = false)]
        public string CodiceLivelloOrganigramma { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null member appends nothing after its colon. DateTime values go through their
            // default ToString, which uses the current culture, so this text varies with machine
            // settings. ToJson gives a form that does not depend on culture.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsRegistroSearchCriteriaRequest {\n");
            sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
            sb.Append("  DataInizioA: ").Append(DataInizioA).Append("\n");
            sb.Append("  DataInizioDa: ").Append(DataInizioDa).Append("\n");
            sb.Append("  DataFineA: ").Append(DataFineA).Append("\n");
            sb.Append("  DataFineDa: ").Append(DataFineDa).Append("\n");
            sb.Append("  CodiceRegistro: ").Append(CodiceRegistro).Append("\n");
            sb.Append("  Nome: ").Append(Nome).Append("\n");
            sb.Append("  Descrizione: ").Append(Descrizione).Append("\n");
            // Enums print by member name, for example CORRISPONDENZA. This is the C# name; it is
            // not read from the EnumMember value.
            sb.Append("  TipoRegistro: ").Append(TipoRegistro).Append("\n");
            sb.Append("  TipoRegistroCorrispondenza: ").Append(TipoRegistroCorrispondenza).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  Annuale: ").Append(Annuale).Append("\n");
            sb.Append("  IdTipoDocumento: ").Append(IdTipoDocumento).Append("\n");
            sb.Append("  IdResponsabile: ").Append(IdResponsabile).Append("\n");
            sb.Append("  IdCodiceAoo: ").Append(IdCodiceAoo).Append("\n");
            sb.Append("  Pagina: ").Append(Pagina).Append("\n");
            sb.Append("  ItemsPerPage: ").Append(ItemsPerPage).Append("\n");
            // Append(object) calls List<long?>.ToString, which yields the type name, not the
            // element values.
            sb.Append("  Ids: ").Append(Ids).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Json.NET honours DataContract and DataMember. Only marked members are written, under
            // the names given in DataMember. Enums go through StringEnumConverter as their
            // EnumMember text, so RegistroUnicoFatture is sent as "RegistroUnicoFatture", not as
            // the number 2.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as-cast turns null, and objects of any other type, into null, and the typed
            // overload answers that with false. Instances of a derived type pass the cast and are
            // compared on these fields only.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsRegistroSearchCriteriaRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsRegistroSearchCriteriaRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsRegistroSearchCriteriaRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsRegistroSearchCriteriaRequest input)
        {
            // A null argument is never equal, even when every field of this instance is null.
            if (input == null)
                return false;

            // Each clause treats two nulls as equal and otherwise compares by value. Nullable
            // numbers, dates and enums use lifted ==. DateTime equality compares ticks only, so a
            // Utc and a Local value with the same ticks are equal. Strings use ordinal,
            // case-sensitive equality, so "ABC" and "abc" differ. Ids is the exception: == there
            // means the same list reference, and the fallback SequenceEqual compares element by
            // element in order, so [1, 2] and [2, 1] are unequal.
            return 
                (
                    this.IdRegistro == input.IdRegistro ||
                    (this.IdRegistro != null &&
                    this.IdRegistro.Equals(input.IdRegistro))
                ) && 
                (
                    this.DataInizioA == input.DataInizioA ||
                    (this.DataInizioA != null &&
                    this.DataInizioA.Equals(input.DataInizioA))
                ) && 
                (
                    this.DataInizioDa == input.DataInizioDa ||
                    (this.DataInizioDa != null &&
                    this.DataInizioDa.Equals(input.DataInizioDa))
                ) && 
                (
                    this.DataFineA == input.DataFineA ||
                    (this.DataFineA != null &&
                    this.DataFineA.Equals(input.DataFineA))
                ) && 
                (
                    this.DataFineDa == input.DataFineDa ||
                    (this.DataFineDa != null &&
                    this.DataFineDa.Equals(input.DataFineDa))
                ) && 
                (
                    this.CodiceRegistro == input.CodiceRegistro ||
                    (this.CodiceRegistro != null &&
                    this.CodiceRegistro.Equals(input.CodiceRegistro))
                ) && 
                (
                    this.Nome == input.Nome ||
                    (this.Nome != null &&
                    this.Nome.Equals(input.Nome))
                ) && 
                (
                    this.Descrizione == input.Descrizione ||
                    (this.Descrizione != null &&
                    this.Descrizione.Equals(input.Descrizione))
                ) && 
                (
                    this.TipoRegistro == input.TipoRegistro ||
                    (this.TipoRegistro != null &&
                    this.TipoRegistro.Equals(input.TipoRegistro))
                ) && 
                (
                    this.TipoRegistroCorrispondenza == input.TipoRegistroCorrispondenza ||
                    (this.TipoRegistroCorrispondenza != null &&
                    this.TipoRegistroCorrispondenza.Equals(input.TipoRegistroCorrispondenza))
                ) && 
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) && 
                (
                    this.Annuale == input.Annuale ||
                    (this.Annuale != null &&
                    this.Annuale.Equals(input.Annuale))
                ) && 
                (
                    this.IdTipoDocumento == input.IdTipoDocumento ||
                    (this.IdTipoDocumento != null &&
                    this.IdTipoDocumento.Equals(input.IdTipoDocumento))
                ) && 
                (
                    this.IdResponsabile == input.IdResponsabile ||
                    (this.IdResponsabile != null &&
                    this.IdResponsabile.Equals(input.IdResponsabile))
                ) && 
                (
                    this.IdCodiceAoo == input.IdCodiceAoo ||
                    (this.IdCodiceAoo != null &&
                    this.IdCodiceAoo.Equals(input.IdCodiceAoo))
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
                    this.Ids.SequenceEqual(input.Ids)
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The hash is recomputed from the public setters' current values on every call. An
            // instance must not change while it is a dictionary key or in a hash set, or lookups
            // will miss it. unchecked also keeps the multiplication from throwing
            // OverflowException when the project is built with overflow checking.
            unchecked // Overflow is fine, just wrap
            {
                // Non-null fields are folded in declaration order with seed 41 and factor 59, and
                // a null field is skipped rather than mixed in. With only IdRegistro = 5 set: 41 *
                // 59 + 5 = 2424. With only Anno = 5 set, the result is also 2424; Equals then
                // tells the two apart.
                int hashCode = 41;
                if (this.IdRegistro != null)
                    hashCode = hashCode * 59 + this.IdRegistro.GetHashCode();
                if (this.DataInizioA != null)
                    hashCode = hashCode * 59 + this.DataInizioA.GetHashCode();
                if (this.DataInizioDa != null)
                    hashCode = hashCode * 59 + this.DataInizioDa.GetHashCode();
                if (this.DataFineA != null)
                    hashCode = hashCode * 59 + this.DataFineA.GetHashCode();
                if (this.DataFineDa != null)
                    hashCode = hashCode * 59 + this.DataFineDa.GetHashCode();
                if (this.CodiceRegistro != null)
                    hashCode = hashCode * 59 + this.CodiceRegistro.GetHashCode();
                if (this.Nome != null)
                    hashCode = hashCode * 59 + this.Nome.GetHashCode();
                if (this.Descrizione != null)
                    hashCode = hashCode * 59 + this.Descrizione.GetHashCode();
                if (this.TipoRegistro != null)
                    hashCode = hashCode * 59 + this.TipoRegistro.GetHashCode();
                if (this.TipoRegistroCorrispondenza != null)
                    hashCode = hashCode * 59 + this.TipoRegistroCorrispondenza.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                // A bool contributes 1 for true and 0 for false. Annuale = false still multiplies
                // the running value by 59, unlike a null Annuale.
                if (this.Annuale != null)
                    hashCode = hashCode * 59 + this.Annuale.GetHashCode();
                if (this.IdTipoDocumento != null)
                    hashCode = hashCode * 59 + this.IdTipoDocumento.GetHashCode();
                if (this.IdResponsabile != null)
                    hashCode = hashCode * 59 + this.IdResponsabile.GetHashCode();
                if (this.IdCodiceAoo != null)
                    hashCode = hashCode * 59 + this.IdCodiceAoo.GetHashCode();
                if (this.Pagina != null)
                    hashCode = hashCode * 59 + this.Pagina.GetHashCode();
                if (this.ItemsPerPage != null)
                    hashCode = hashCode * 59 + this.ItemsPerPage.GetHashCode();
                if (this.Ids != null)
                    hashCode = hashCode * 59 + this.Ids.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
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
            // Yields no results, so DataAnnotations validation accepts every instance. No member
            // is required and no range, such as Pagina starting from 1, is checked here.
            yield break;
        }
    }

}
