using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// Classe di request per la funzione searchAssegnazioni
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPISearchCriteriaRequest :  IEquatable<DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPISearchCriteriaRequest>, IValidatableObject
    {
        /// <summary>
        /// Defines StatoTask
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatoTaskEnum
        {
            /// <summary>
            /// Enum DAPRENDEREINCARICO for value: DA_PRENDERE_IN_CARICO
            /// </summary>
            [EnumMember(Value = "DA_PRENDERE_IN_CARICO")]
            DAPRENDEREINCARICO = 1,

            /// <summary>
            /// Enum INLAVORAZIONE for value: IN_LAVORAZIONE
            /// </summary>
            [EnumMember(Value = "IN_LAVORAZIONE")]
            INLAVORAZIONE = 2,

            /// <summary>
            /// Enum EVASA for value: EVASA
            /// </summary>
            [EnumMember(Value = "EVASA")]
            EVASA = 3,

            /// <summary>
            /// Enum RIFIUTATA for value: RIFIUTATA
            /// </summary>
            [EnumMember(Value = "RIFIUTATA")]
            RIFIUTATA = 4,

            /// <summary>
            /// Enum CHIUSAANNULLAMENTOPRATICA for value: CHIUSA_ANNULLAMENTO_PRATICA
            /// </summary>
            [EnumMember(Value = "CHIUSA_ANNULLAMENTO_PRATICA")]
            CHIUSAANNULLAMENTOPRATICA = 5,

            /// <summary>
            /// Enum MIGRATA for value: MIGRATA
            /// </summary>
            [EnumMember(Value = "MIGRATA")]
            MIGRATA = 6,

            /// <summary>
            /// Enum RIASSEGNATA for value: RIASSEGNATA
            /// </summary>
            [EnumMember(Value = "RIASSEGNATA")]
            RIASSEGNATA = 7
        }

        /// <summary>
        /// Gets or Sets StatoTask
        /// </summary>
        [DataMember(Name="statoTask", EmitDefaultValue=false)]
        public StatoTaskEnum? StatoTask { get; set; }

        /// <summary>
        /// Defines ListaStatiTask
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ListaStatiTaskEnum
        {
            /// <summary>
            /// Enum DAPRENDEREINCARICO for value: DA_PRENDERE_IN_CARICO
            /// </summary>
            [EnumMember(Value = "DA_PRENDERE_IN_CARICO")]
            DAPRENDEREINCARICO = 1,

            /// <summary>
            /// Enum INLAVORAZIONE for value: IN_LAVORAZIONE
            /// </summary>
            [EnumMember(Value = "IN_LAVORAZIONE")]
            INLAVORAZIONE = 2,

            /// <summary>
            /// Enum EVASA for value: EVASA
            /// </summary>
            [EnumMember(Value = "EVASA")]
            EVASA = 3,

            /// <summary>
            /// Enum RIFIUTATA for value: RIFIUTATA
            /// </summary>
            [EnumMember(Value = "RIFIUTATA")]
            RIFIUTATA = 4,

            /// <summary>
            /// Enum CHIUSAANNULLAMENTOPRATICA for value: CHIUSA_ANNULLAMENTO_PRATICA
            /// </summary>
            [EnumMember(Value = "CHIUSA_ANNULLAMENTO_PRATICA")]
            CHIUSAANNULLAMENTOPRATICA = 5,

            /// <summary>
            /// Enum MIGRATA for value: MIGRATA
            /// </summary>
            [EnumMember(Value = "MIGRATA")]
            MIGRATA = 6,

            /// <summary>
            /// Enum RIASSEGNATA for value: RIASSEGNATA
            /// </summary>
            [EnumMember(Value = "RIASSEGNATA")]
            RIASSEGNATA = 7
        }

        /// <summary>
        /// Gets or Sets ListaStatiTask
        /// </summary>
        [DataMember(Name="listaStatiTask", EmitDefaultValue=false)]
        public List<ListaStatiTaskEnum> ListaStatiTask { get; set; }

        /// <summary>
        /// Defines TipoAssegnatario
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TipoAssegnatarioEnum
        {
            /// <summary>
            /// Enum Competenza for value: Competenza
            /// </summary>
            [EnumMember(Value = "Competenza")]
            Competenza = 1,

            /// <summary>
            /// Enum Conoscenza for value: Conoscenza
            /// </summary>
            [EnumMember(Value = "Conoscenza")]
            Conoscenza = 2
        }

        /// <summary>
        /// Gets or Sets TipoAssegnatario
        /// </summary>
        [DataMember(Name="tipoAssegnatario", EmitDefaultValue=false)]
        public TipoAssegnatarioEnum? TipoAssegnatario { get; set; }

        /// <summary>
        /// Defines TipoProtocollo
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TipoProtocolloEnum
        {
            /// <summary>
            /// Enum Ingresso for value: Ingresso
            /// </summary>
            [EnumMember(Value = "Ingresso")]
            Ingresso = 1,

            /// <summary>
            /// Enum Uscita for value: Uscita
            /// </summary>
            [EnumMember(Value = "Uscita")]
            Uscita = 2,

            /// <summary>
            /// Enum Interno for value: Interno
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
        /// Defines StatoTaskConoscenza
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatoTaskConoscenzaEnum
        {
            /// <summary>
            /// Enum DAVISUALIZZARE for value: DA_VISUALIZZARE
            /// </summary>
            [EnumMember(Value = "DA_VISUALIZZARE")]
            DAVISUALIZZARE = 1,

            /// <summary>
            /// Enum VISUALIZZATA for value: VISUALIZZATA
            /// </summary>
            [EnumMember(Value = "VISUALIZZATA")]
            VISUALIZZATA = 2,

            /// <summary>
            /// Enum MIGRATA for value: MIGRATA
            /// </summary>
            [EnumMember(Value = "MIGRATA")]
            MIGRATA = 3
        }

        /// <summary>
        /// Gets or Sets StatoTaskConoscenza
        /// </summary>
        [DataMember(Name="statoTaskConoscenza", EmitDefaultValue=false)]
        public StatoTaskConoscenzaEnum? StatoTaskConoscenza { get; set; }

        /// <summary>
        /// Defines ModalitaAssegnazione
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ModalitaAssegnazioneEnum
        {
            /// <summary>
            /// Enum Individuo for value: Individuo
            /// </summary>
            [EnumMember(Value = "Individuo")]
            Individuo = 1,

            /// <summary>
            /// Enum LivelloOrganigramma for value: LivelloOrganigramma
            /// </summary>
            [EnumMember(Value = "LivelloOrganigramma")]
            LivelloOrganigramma = 2
        }

        /// <summary>
        /// Gets or Sets ModalitaAssegnazione
        /// </summary>
        [DataMember(Name="modalitaAssegnazione", EmitDefaultValue=false)]
        public ModalitaAssegnazioneEnum? ModalitaAssegnazione { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPISearchCriteriaRequest" /> class.
        /// </summary>
        /// <param name="oggetto">Campo di ricerca Oggetto (default to null).</param>
        /// <param name="numeroProtocollo">Campo di ricerca Numero Protocollo (default to null).</param>
        /// <param name="dataProtocollo">Campo di ricerca Data PProtocollo (default to null).</param>
        /// <param name="dataAssegnazione">Campo di ricerca Data Assegnazione (default to null).</param>
        /// <param name="dataPresaInCarico">Campo di ricerca Data Presa In Carico (default to null).</param>
        /// <param name="statoTask">StatoTask (default to null).</param>
        /// <param name="listaStatiTask">Campo di ricerca Lista Stati Task (default to null).</param>
        /// <param name="codiceLivelloOrganigramma">Campo di ricerca Codice Livello Organigramma (default to null).</param>
        /// <param name="codiceLivelloOrganigrammaAssegnatario">Campo di ricerca Codice Livello Organigramma Assegnatario (default to null).</param>
        /// <param name="tipoAssegnatario">Campo di ricerca Tipologia Assegnatario (default to null).</param>
        /// <param name="anno">Campo di ricerca Anno (default to null).</param>
        /// <param name="idCodiceAOO">Identificativo Codice AOO (default to null).</param>
        /// <param name="dalNumeroProtocollo">Campo di ricerca del Numero del Protocollo - dal Numero di Protocollo selezionato incluso (default to null).</param>
        /// <param name="alNumeroProtocollo">Campo di ricerca del Numero del Protocollo - fino al Numero di Protocollo selezionato escluso (default to null).</param>
        /// <param name="dataProtocolloDal">Campo di ricerca della Data del Protocollo - dalla Data di Protocollo selezionata inclusa (default to null).</param>
        /// <param name="dataProtocolloAl">Campo di ricerca della Data del Protocollo - fino alla Data di Protocollo selezionata inclusa (default to null).</param>
        /// <param name="idTipoSpedizione">Campo di ricerca Identificativo Tipologia Spedizione (default to null).</param>
        /// <param name="dataProtocolloMittenteDal">Campo di ricerca della Data del Protocollo Mittente - dalla Data di Protocollo selezionata inclusa (default to null).</param>
        /// <param name="dataProtocolloMittenteAl">Campo di ricerca della Data del Protocollo Mittente - fino alla Data di Protocollo selezionata inclusa (default to null).</param>
        /// <param name="tipoProtocollo">Tipo Protocollo (default to null).</param>
        /// <param name="statoTaskConoscenza">Campo di ricerca ricerca Stati di Taskd i Conoscenza (default to null).</param>
        /// <param name="idAssegnatario">Campo di ricerca Identificativo  Assegnatario (default to null).</param>
        /// <param name="idAssegnazione">Campo di ricerca Identificativo Assegnazione (default to null).</param>
        /// <param name="ids">Campo di ricerca Identificativi di Assegnazione (default to null).</param>
        /// <param name="idsPratica">Campo di ricerca Identificativi Lista Pratica (default to null).</param>
        /// <param name="itemPerPage">Item per Pagina (default to null).</param>
        /// <param name="pagina">Pagina (default to null).</param>
        /// <param name="modalitaAssegnazione">Modalità di Assegnazione (default to null).</param>
        public DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPISearchCriteriaRequest(string oggetto = null, int? numeroProtocollo = null, DateTime? dataProtocollo = null, DateTime? dataAssegnazione = null, DateTime? dataPresaInCarico = null, StatoTaskEnum? statoTask = null, List<ListaStatiTaskEnum> listaStatiTask = null, string codiceLivelloOrganigramma = null, string codiceLivelloOrganigrammaAssegnatario = null, TipoAssegnatarioEnum? tipoAssegnatario = null, int? anno = null, long? idCodiceAOO = null, int? dalNumeroProtocollo = null, int? alNumeroProtocollo = null, DateTime? dataProtocolloDal = null, DateTime? dataProtocolloAl = null, long? idTipoSpedizione = null, DateTime? dataProtocolloMittenteDal = null, DateTime? dataProtocolloMittenteAl = null, TipoProtocolloEnum? tipoProtocollo = null, StatoTaskConoscenzaEnum? statoTaskConoscenza = null, long? idAssegnatario = null, long? idAssegnazione = null, List<long?> ids = null, List<long?> idsPratica = null, int? itemPerPage = null, int? pagina = null, ModalitaAssegnazioneEnum? modalitaAssegnazione = null)
        {
            // Every argument is stored as given, with no checks. A "dal" bound above its "al"
            // bound is kept unchanged, as is a zero or negative ItemPerPage or Pagina. Lists are
            // kept by reference. Changing the caller's list after this call also changes this
            // request's JSON and the result of Equals.
            this.Oggetto = oggetto;
            this.NumeroProtocollo = numeroProtocollo;
            this.DataProtocollo = dataProtocollo;
            this.DataAssegnazione = dataAssegnazione;
            this.DataPresaInCarico = dataPresaInCarico;
            // Every enum in this class starts at 1, so default(StatoTaskEnum) is 0 and is not one
            // of the named states. Leaving the property null is how a criterion is left out,
            // because null properties are omitted from the JSON.
            this.StatoTask = statoTask;
            this.ListaStatiTask = listaStatiTask;
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            this.CodiceLivelloOrganigrammaAssegnatario = codiceLivelloOrganigrammaAssegnatario;
            this.TipoAssegnatario = tipoAssegnatario;
            this.Anno = anno;
            this.IdCodiceAOO = idCodiceAOO;
            this.DalNumeroProtocollo = dalNumeroProtocollo;
            this.AlNumeroProtocollo = alNumeroProtocollo;
            this.DataProtocolloDal = dataProtocolloDal;
            this.DataProtocolloAl = dataProtocolloAl;
            this.IdTipoSpedizione = idTipoSpedizione;
            this.DataProtocolloMittenteDal = dataProtocolloMittenteDal;
            this.DataProtocolloMittenteAl = dataProtocolloMittenteAl;
            this.TipoProtocollo = tipoProtocollo;
            this.StatoTaskConoscenza = statoTaskConoscenza;
            this.IdAssegnatario = idAssegnatario;
            this.IdAssegnazione = idAssegnazione;
            // The element type is long?, so the list may hold null entries. Equals compares them
            // with the default comparer, under which two nulls match.
            this.Ids = ids;
            this.IdsPratica = idsPratica;
            this.ItemPerPage = itemPerPage;
            this.Pagina = pagina;
            this.ModalitaAssegnazione = modalitaAssegnazione;
        }

        /// <summary>
        /// Campo di ricerca Oggetto
        /// </summary>
        /// <value>Campo di ricerca Oggetto</value>
        [DataMember(Name="oggetto", EmitDefaultValue=false)]
        public string Oggetto { get; set; }

        /// <summary>
        /// Campo di ricerca Numero Protocollo
        /// </summary>
        /// <value>Campo di ricerca Numero Protocollo</value>
        [DataMember(Name="numeroProtocollo", EmitDefaultValue=false)]
        public int? NumeroProtocollo { get; set; }

        /// <summary>
        /// Campo di ricerca Data PProtocollo
        /// </summary>
        /// <value>Campo di ricerca Data PProtocollo</value>
        [DataMember(Name="dataProtocollo", EmitDefaultValue=false)]
        public DateTime? DataProtocollo { get; set; }

        /// <summary>
        /// Campo di ricerca Data Assegnazione
        /// </summary>
        /// <value>Campo di ricerca Data Assegnazione</value>
        [DataMember(Name="dataAssegnazione", EmitDefaultValue=false)]
        public DateTime? DataAssegnazione { get; set; }

        /// <summary>
        /// Campo di ricerca Data Presa In Carico
        /// </summary>
        /// <value>Campo di ricerca Data Presa In Carico</value>
        [DataMember(Name="dataPresaInCarico", EmitDefaultValue=false)]
        public DateTime? DataPresaInCarico { get; set; }

        /// <summary>
        /// Campo di ricerca Codice Livello Organigramma
        /// </summary>
        /// <value>Campo di ricerca Codice Livello Organigramma</value>
        [DataMember(Name="codiceLivelloOrganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigramma { get; set; }

        /// <summary>
        /// Campo di ricerca Codice Livello Organigramma Assegnatario
        /// </summary>
        /// <value>Campo di ricerca Codice Livello Organigramma Assegnatario</value>
        [DataMember(Name="codiceLivelloOrganigrammaAssegnatario", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigrammaAssegnatario { get; set; }

        /// <summary>
        /// Campo di ricerca Anno
        /// </summary>
        /// <value>Campo di ricerca Anno</value>
        [DataMember(Name="anno", EmitDefaultValue=false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Identificativo Codice AOO
        /// </summary>
        /// <value>Identificativo Codice AOO</value>
        [DataMember(Name="idCodiceAOO", EmitDefaultValue=false)]
        public long? IdCodiceAOO { get; set; }

        /// <summary>
        /// Campo di ricerca del Numero del Protocollo - dal Numero di Protocollo selezionato incluso
        /// </summary>
        /// <value>Campo di ricerca del Numero del Protocollo - dal Numero di Protocollo selezionato incluso</value>
        [DataMember(Name="dalNumeroProtocollo", EmitDefaultValue=false)]
        public int? DalNumeroProtocollo { get; set; }

        /// <summary>
        /// Campo di ricerca del Numero del Protocollo - fino al Numero di Protocollo selezionato escluso
        /// </summary>
        /// <value>Campo di ricerca del Numero del Protocollo - fino al Numero di Protocollo selezionato escluso</value>
        [DataMember(Name="alNumeroProtocollo", EmitDefaultValue=false)]
        public int? AlNumeroProtocollo { get; set; }

        /// <summary>
        /// Campo di ricerca della Data del Protocollo - dalla Data di Protocollo selezionata inclusa
        /// </summary>
        /// <value>Campo di ricerca della Data del Protocollo - dalla Data di Protocollo selezionata inclusa</value>
        [DataMember(Name="dataProtocolloDal", EmitDefaultValue=false)]
        public DateTime? DataProtocolloDal { get; set; }

        /// <summary>
        /// Campo di ricerca della Data del Protocollo - fino alla Data di Protocollo selezionata inclusa
        /// </summary>
        /// <value>Campo di ricerca della Data del Protocollo - fino alla Data di Protocollo selezionata inclusa</value>
        [DataMember(Name="dataProtocolloAl", EmitDefaultValue=false)]
        public DateTime? DataProtocolloAl { get; set; }

        /// <summary>
        /// Campo di ricerca Identificativo Tipologia Spedizione
        /// </summary>
        /// <value>Campo di ricerca Identificativo Tipologia Spedizione</value>
        [DataMember(Name="idTipoSpedizione", EmitDefaultValue=false)]
        public long? IdTipoSpedizione { get; set; }

        /// <summary>
        /// Campo di ricerca della Data del Protocollo Mittente - dalla Data di Protocollo selezionata inclusa
        /// </summary>
        /// <value>Campo di ricerca della Data del Protocollo Mittente - dalla Data di Protocollo selezionata inclusa</value>
        [DataMember(Name="dataProtocolloMittenteDal", EmitDefaultValue=false)]
        public DateTime? DataProtocolloMittenteDal { get; set; }

        /// <summary>
        /// Campo di ricerca della Data del Protocollo Mittente - fino alla Data di Protocollo selezionata inclusa
        /// </summary>
        /// <value>Campo di ricerca della Data del Protocollo Mittente - fino alla Data di Protocollo selezionata inclusa</value>
        [DataMember(Name="dataProtocolloMittenteAl", EmitDefaultValue=false)]
        public DateTime? DataProtocolloMittenteAl { get; set; }

        /// <summary>
        /// Campo di ricerca  Identificativo  Assegnatario
        /// </summary>
        /// <value>Campo di ricerca  Identificativo  Assegnatario</value>
        [DataMember(Name="idAssegnatario", EmitDefaultValue=false)]
        public long? IdAssegnatario { get; set; }

        /// <summary>
        /// Campo di ricerca Identificativo Assegnazione
        /// </summary>
        /// <value>Campo di ricerca Identificativo Assegnazione</value>
        [DataMember(Name="idAssegnazione", EmitDefaultValue=false)]
        public long? IdAssegnazione { get; set; }

        /// <summary>
        /// Campo di ricerca Identificativi di Assegnazione
        /// </summary>
        /// <value>Campo di ricerca Identificativi di Assegnazione</value>
        [DataMember(Name="ids", EmitDefaultValue=false)]
        public List<long?> Ids { get; set; }

        /// <summary>
        /// Campo di ricerca Identificativi Lista Pratica
        /// </summary>
        /// <value>Campo di ricerca Identificativi Lista Pratica</value>
        [DataMember(Name="idsPratica", EmitDefaultValue=false)]
        public List<long?> IdsPratica { get; set; }

        /// <summary>
        /// Item per Pagina
        /// </summary>
        /// <value>Item per Pagina</value>
        [DataMember(Name="itemPerPage", EmitDefaultValue=false)]
        public int? ItemPerPage { get; set; }

        /// <summary>
        /// Pagina
        /// </summary>
        /// <value>Pagina</value>
        [DataMember(Name="pagina", EmitDefaultValue=false)]
        public int? Pagina { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // This output is meant for reading, not for sending; the wire form comes from ToJson.
            // Null fields print as nothing after their label. Enums print their member name, such
            // as DAPRENDEREINCARICO, not the EnumMember string the JSON uses. Dates follow the
            // current culture. Lists print their type name rather than their elements, because
            // List<T> does not override ToString.
            StringBuilder sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPISearchCriteriaRequest {\n");
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            sb.Append("  DataProtocollo: ").Append(DataProtocollo).Append("\n");
            sb.Append("  DataAssegnazione: ").Append(DataAssegnazione).Append("\n");
            sb.Append("  DataPresaInCarico: ").Append(DataPresaInCarico).Append("\n");
            sb.Append("  StatoTask: ").Append(StatoTask).Append("\n");
            sb.Append("  ListaStatiTask: ").Append(ListaStatiTask).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
            sb.Append("  CodiceLivelloOrganigrammaAssegnatario: ").Append(CodiceLivelloOrganigrammaAssegnatario).Append("\n");
            sb.Append("  TipoAssegnatario: ").Append(TipoAssegnatario).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  IdCodiceAOO: ").Append(IdCodiceAOO).Append("\n");
            sb.Append("  DalNumeroProtocollo: ").Append(DalNumeroProtocollo).Append("\n");
            sb.Append("  AlNumeroProtocollo: ").Append(AlNumeroProtocollo).Append("\n");
            sb.Append("  DataProtocolloDal: ").Append(DataProtocolloDal).Append("\n");
            sb.Append("  DataProtocolloAl: ").Append(DataProtocolloAl).Append("\n");
            sb.Append("  IdTipoSpedizione: ").Append(IdTipoSpedizione).Append("\n");
            sb.Append("  DataProtocolloMittenteDal: ").Append(DataProtocolloMittenteDal).Append("\n");
            sb.Append("  DataProtocolloMittenteAl: ").Append(DataProtocolloMittenteAl).Append("\n");
            sb.Append("  TipoProtocollo: ").Append(TipoProtocollo).Append("\n");
            sb.Append("  StatoTaskConoscenza: ").Append(StatoTaskConoscenza).Append("\n");
            sb.Append("  IdAssegnatario: ").Append(IdAssegnatario).Append("\n");
            sb.Append("  IdAssegnazione: ").Append(IdAssegnazione).Append("\n");
            sb.Append("  Ids: ").Append(Ids).Append("\n");
            sb.Append("  IdsPratica: ").Append(IdsPratica).Append("\n");
            sb.Append("  ItemPerPage: ").Append(ItemPerPage).Append("\n");
            sb.Append("  Pagina: ").Append(Pagina).Append("\n");
            sb.Append("  ModalitaAssegnazione: ").Append(ModalitaAssegnazione).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // ToJson goes through Newtonsoft, which honours [DataContract]. Only the [DataMember]
            // properties are written, under the lower-camel names given there.
            // EmitDefaultValue=false drops every null property, so a request built with no
            // arguments serialises as {}. An empty list is not null, so it is still written as [].
            // Each enum type carries its own StringEnumConverter, which writes the EnumMember
            // string. For example, StatoTaskEnum.DAPRENDEREINCARICO goes out as
            // "DA_PRENDERE_IN_CARICO", not as 1 or as the member name. The method is virtual, so a
            // subclass can change the output format.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null both for a null argument and for an object of another type,
            // so either case ends in false. An instance of a subclass passes the cast and is
            // compared on the fields declared here.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPISearchCriteriaRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPISearchCriteriaRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPISearchCriteriaRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnazioniWebAPISearchCriteriaRequest input)
        {
            // A null argument is never equal, even though two requests with every field null are
            // equal to each other.
            if (input == null)
                return false;

            // A field matches when both sides are null or both hold equal values. A field that is
            // null on one side only makes the whole result false. Strings compare ordinally and
            // case-sensitively, so "Abc" and "abc" differ. DateTime values compare by ticks alone,
            // so a UTC value and a local value with the same ticks count as equal. Lists match
            // element by element and in order: [EVASA, RIFIUTATA] does not equal [RIFIUTATA,
            // EVASA], and an empty list does not equal a null one. A property added to the class
            // must also be added to this chain. Without it, two requests that differ only in that
            // property compare equal.
            return 
                (
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) && 
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo != null &&
                    this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) && 
                (
                    this.DataProtocollo == input.DataProtocollo ||
                    (this.DataProtocollo != null &&
                    this.DataProtocollo.Equals(input.DataProtocollo))
                ) && 
                (
                    this.DataAssegnazione == input.DataAssegnazione ||
                    (this.DataAssegnazione != null &&
                    this.DataAssegnazione.Equals(input.DataAssegnazione))
                ) && 
                (
                    this.DataPresaInCarico == input.DataPresaInCarico ||
                    (this.DataPresaInCarico != null &&
                    this.DataPresaInCarico.Equals(input.DataPresaInCarico))
                ) && 
                (
                    this.StatoTask == input.StatoTask ||
                    (this.StatoTask != null &&
                    this.StatoTask.Equals(input.StatoTask))
                ) && 
                (
                    this.ListaStatiTask == input.ListaStatiTask ||
                    this.ListaStatiTask != null &&
                    input.ListaStatiTask != null &&
                    this.ListaStatiTask.SequenceEqual(input.ListaStatiTask)
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                ) && 
                (
                    this.CodiceLivelloOrganigrammaAssegnatario == input.CodiceLivelloOrganigrammaAssegnatario ||
                    (this.CodiceLivelloOrganigrammaAssegnatario != null &&
                    this.CodiceLivelloOrganigrammaAssegnatario.Equals(input.CodiceLivelloOrganigrammaAssegnatario))
                ) && 
                (
                    this.TipoAssegnatario == input.TipoAssegnatario ||
                    (this.TipoAssegnatario != null &&
                    this.TipoAssegnatario.Equals(input.TipoAssegnatario))
                ) && 
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) && 
                (
                    this.IdCodiceAOO == input.IdCodiceAOO ||
                    (this.IdCodiceAOO != null &&
                    this.IdCodiceAOO.Equals(input.IdCodiceAOO))
                ) && 
                (
                    this.DalNumeroProtocollo == input.DalNumeroProtocollo ||
                    (this.DalNumeroProtocollo != null &&
                    this.DalNumeroProtocollo.Equals(input.DalNumeroProtocollo))
                ) && 
                (
                    this.AlNumeroProtocollo == input.AlNumeroProtocollo ||
                    (this.AlNumeroProtocollo != null &&
                    this.AlNumeroProtocollo.Equals(input.AlNumeroProtocollo))
                ) && 
                (
                    this.DataProtocolloDal == input.DataProtocolloDal ||
                    (this.DataProtocolloDal != null &&
                    this.DataProtocolloDal.Equals(input.DataProtocolloDal))
                ) && 
                (
                    this.DataProtocolloAl == input.DataProtocolloAl ||
                    (this.DataProtocolloAl != null &&
                    this.DataProtocolloAl.Equals(input.DataProtocolloAl))
                ) && 
                (
                    this.IdTipoSpedizione == input.IdTipoSpedizione ||
                    (this.IdTipoSpedizione != null &&
                    this.IdTipoSpedizione.Equals(input.IdTipoSpedizione))
                ) && 
                (
                    this.DataProtocolloMittenteDal == input.DataProtocolloMittenteDal ||
                    (this.DataProtocolloMittenteDal != null &&
                    this.DataProtocolloMittenteDal.Equals(input.DataProtocolloMittenteDal))
                ) && 
                (
                    this.DataProtocolloMittenteAl == input.DataProtocolloMittenteAl ||
                    (this.DataProtocolloMittenteAl != null &&
                    this.DataProtocolloMittenteAl.Equals(input.DataProtocolloMittenteAl))
                ) && 
                (
                    this.TipoProtocollo == input.TipoProtocollo ||
                    (this.TipoProtocollo != null &&
                    this.TipoProtocollo.Equals(input.TipoProtocollo))
                ) && 
                (
                    this.StatoTaskConoscenza == input.StatoTaskConoscenza ||
                    (this.StatoTaskConoscenza != null &&
                    this.StatoTaskConoscenza.Equals(input.StatoTaskConoscenza))
                ) && 
                (
                    this.IdAssegnatario == input.IdAssegnatario ||
                    (this.IdAssegnatario != null &&
                    this.IdAssegnatario.Equals(input.IdAssegnatario))
                ) && 
                (
                    this.IdAssegnazione == input.IdAssegnazione ||
                    (this.IdAssegnazione != null &&
                    this.IdAssegnazione.Equals(input.IdAssegnazione))
                ) && 
                (
                    this.Ids == input.Ids ||
                    this.Ids != null &&
                    input.Ids != null &&
                    this.Ids.SequenceEqual(input.Ids)
                ) && 
                (
                    this.IdsPratica == input.IdsPratica ||
                    this.IdsPratica != null &&
                    input.IdsPratica != null &&
                    this.IdsPratica.SequenceEqual(input.IdsPratica)
                ) && 
                (
                    this.ItemPerPage == input.ItemPerPage ||
                    (this.ItemPerPage != null &&
                    this.ItemPerPage.Equals(input.ItemPerPage))
                ) && 
                (
                    this.Pagina == input.Pagina ||
                    (this.Pagina != null &&
                    this.Pagina.Equals(input.Pagina))
                ) && 
                (
                    this.ModalitaAssegnazione == input.ModalitaAssegnazione ||
                    (this.ModalitaAssegnazione != null &&
                    this.ModalitaAssegnazione.Equals(input.ModalitaAssegnazione))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // After a few non-null fields the product of 59s passes the int range. Under a checked
            // build, an overflow outside this block would throw OverflowException instead of
            // wrapping.
            unchecked // Overflow is fine, just wrap
            {
                // Null fields are skipped, not mixed in as zero, so the seed and the order of the
                // fields below decide the result. A request with every field null hashes to 41. A
                // request with only Anno = 5 hashes to 41 * 59 + 5 = 2424, because an int hashes
                // to itself. One with only Pagina = 5 gives the same 2424. Reordering these steps
                // changes every hash value.
                int hashCode = 41;
                if (this.Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.DataProtocollo != null)
                    hashCode = hashCode * 59 + this.DataProtocollo.GetHashCode();
                if (this.DataAssegnazione != null)
                    hashCode = hashCode * 59 + this.DataAssegnazione.GetHashCode();
                if (this.DataPresaInCarico != null)
                    hashCode = hashCode * 59 + this.DataPresaInCarico.GetHashCode();
                if (this.StatoTask != null)
                    hashCode = hashCode * 59 + this.StatoTask.GetHashCode();
                if (this.ListaStatiTask != null)
                    hashCode = hashCode * 59 + this.ListaStatiTask.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
                if (this.CodiceLivelloOrganigrammaAssegnatario != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigrammaAssegnatario.GetHashCode();
                if (this.TipoAssegnatario != null)
                    hashCode = hashCode * 59 + this.TipoAssegnatario.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                if (this.IdCodiceAOO != null)
                    hashCode = hashCode * 59 + this.IdCodiceAOO.GetHashCode();
                if (this.DalNumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.DalNumeroProtocollo.GetHashCode();
                if (this.AlNumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.AlNumeroProtocollo.GetHashCode();
                if (this.DataProtocolloDal != null)
                    hashCode = hashCode * 59 + this.DataProtocolloDal.GetHashCode();
                if (this.DataProtocolloAl != null)
                    hashCode = hashCode * 59 + this.DataProtocolloAl.GetHashCode();
                if (this.IdTipoSpedizione != null)
                    hashCode = hashCode * 59 + this.IdTipoSpedizione.GetHashCode();
                if (this.DataProtocolloMittenteDal != null)
                    hashCode = hashCode * 59 + this.DataProtocolloMittenteDal.GetHashCode();
                if (this.DataProtocolloMittenteAl != null)
                    hashCode = hashCode * 59 + this.DataProtocolloMittenteAl.GetHashCode();
                if (this.TipoProtocollo != null)
                    hashCode = hashCode * 59 + this.TipoProtocollo.GetHashCode();
                if (this.StatoTaskConoscenza != null)
                    hashCode = hashCode * 59 + this.StatoTaskConoscenza.GetHashCode();
                if (this.IdAssegnatario != null)
                    hashCode = hashCode * 59 + this.IdAssegnatario.GetHashCode();
                if (this.IdAssegnazione != null)
                    hashCode = hashCode * 59 + this.IdAssegnazione.GetHashCode();
                if (this.Ids != null)
                    hashCode = hashCode * 59 + this.Ids.GetHashCode();
                if (this.IdsPratica != null)
                    hashCode = hashCode * 59 + this.IdsPratica.GetHashCode();
                if (this.ItemPerPage != null)
                    hashCode = hashCode * 59 + this.ItemPerPage.GetHashCode();
                if (this.Pagina != null)
                    hashCode = hashCode * 59 + this.Pagina.GetHashCode();
                if (this.ModalitaAssegnazione != null)
                    hashCode = hashCode * 59 + this.ModalitaAssegnazione.GetHashCode();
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
            // This method yields no results, and no property carries a validation attribute.
            // Validating this request through the DataAnnotations Validator therefore always
            // succeeds, whatever the field values. Being an explicit interface implementation, it
            // can only be called through IValidatableObject.
            yield break;
        }
    }

}
