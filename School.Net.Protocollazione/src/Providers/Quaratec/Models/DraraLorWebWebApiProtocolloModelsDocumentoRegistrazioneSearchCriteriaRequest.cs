using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace School.Net.Protocollazione.Providers.Quaratec.Models { 
    /// <summary>
    /// Criteri di ricerca dei documenti protocollo (api/Protocollo/Documento)
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneSearchCriteriaRequest :  IEquatable<DraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneSearchCriteriaRequest>, IValidatableObject
    {

        /// <summary>
        /// All parameters are optional and stored as given. Nothing here checks that
        /// DataRegistrazioneDa is not after DataRegistrazioneA, that AnnoPratica comes with
        /// IdPratica, or that Pagina and ItemsPerPage agree with PagingCriteria.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneSearchCriteriaRequest(long? idRegistro = default(long?), int? numero = default(int?), string codiceLivelloOrganigrammaAutore = default(string), long? idAutore = default(long?), DateTime? dataRegistrazioneA = default(DateTime?), DateTime? dataRegistrazioneDa = default(DateTime?), int? annoPratica = default(int?), long? idPratica = default(long?), long? idIstanzaDocumento = default(long?), List<long?> idsPratiche = default(List<long?>), int? pagina = default(int?), int? itemsPerPage = default(int?), long? id = default(long?), SystemLinqPagingCriteria pagingCriteria = default(SystemLinqPagingCriteria), List<SystemLinqOrderCriteriaDraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneWS> orderCriteria = default(List<SystemLinqOrderCriteriaDraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneWS>))
        {
            this.IdRegistro = idRegistro;
            this.Numero = numero;
            this.CodiceLivelloOrganigrammaAutore = codiceLivelloOrganigrammaAutore;
            this.IdAutore = idAutore;
            // The constructor takes dataRegistrazioneA before dataRegistrazioneDa, so callers
            // passing arguments by position must keep that order or the two bounds swap.
            this.DataRegistrazioneA = dataRegistrazioneA;
            this.DataRegistrazioneDa = dataRegistrazioneDa;
            this.AnnoPratica = annoPratica;
            this.IdPratica = idPratica;
            this.IdIstanzaDocumento = idIstanzaDocumento;
            // Only the list reference is stored, so later changes to the caller's list also change
            // this request.
            this.IdsPratiche = idsPratiche;
            // Only null is treated as a default for a nullable int. A Pagina or ItemsPerPage of 0
            // is therefore still written to the JSON.
            this.Pagina = pagina;
            this.ItemsPerPage = itemsPerPage;
            // Ids has no constructor parameter and only a private setter, so code outside the
            // class cannot set it. Newtonsoft can still fill it from an ids field, because the
            // property carries DataMember.
            this.Id = id;
            this.PagingCriteria = pagingCriteria;
            this.OrderCriteria = orderCriteria;
        }
        
        /// <summary>
        /// Identificativo del registro
        /// </summary>
        /// <value>Identificativo del registro</value>
        [DataMember(Name="idRegistro", EmitDefaultValue=false)]
        public long? IdRegistro { get; set; }
        /// <summary>
        /// Numero del documento
        /// </summary>
        /// <value>Numero del documento</value>
        [DataMember(Name="numero", EmitDefaultValue=false)]
        public int? Numero { get; set; }
        /// <summary>
        /// Codice organigramma dell&#39;autore del documento
        /// </summary>
        /// <value>Codice organigramma dell&#39;autore del documento</value>
        [DataMember(Name="codiceLivelloOrganigrammaAutore", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigrammaAutore { get; set; }
        /// <summary>
        /// Identificativo dell&#39;autore del documento
        /// </summary>
        /// <value>Identificativo dell&#39;autore del documento</value>
        [DataMember(Name="idAutore", EmitDefaultValue=false)]
        public long? IdAutore { get; set; }
        /// <summary>
        /// Data di registrazione del documento (a)
        /// </summary>
        /// <value>Data di registrazione del documento (a)</value>
        [DataMember(Name="dataRegistrazioneA", EmitDefaultValue=false)]
        public DateTime? DataRegistrazioneA { get; set; }
        /// <summary>
        /// Data di registrazione del documento (da)
        /// </summary>
        /// <value>Data di registrazione del documento (da)</value>
        [DataMember(Name="dataRegistrazioneDa", EmitDefaultValue=false)]
        public DateTime? DataRegistrazioneDa { get; set; }
        /// <summary>
        /// Anno, se valorizzato è parte integrante della chiave di ricerca e obbliga a valorizzare IdPratica
        /// </summary>
        /// <value>Anno, se valorizzato è parte integrante della chiave di ricerca e obbliga a valorizzare IdPratica</value>
        [DataMember(Name="annoPratica", EmitDefaultValue=false)]
        public int? AnnoPratica { get; set; }
        /// <summary>
        /// Numero della pratica
        /// </summary>
        /// <value>Numero della pratica</value>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public long? IdPratica { get; set; }
        /// <summary>
        /// Identifivativo univoco del documento
        /// </summary>
        /// <value>Identifivativo univoco del documento</value>
        [DataMember(Name="idIstanzaDocumento", EmitDefaultValue=false)]
        public long? IdIstanzaDocumento { get; set; }
        /// <summary>
        /// Identificativo delle pratiche
        /// </summary>
        /// <value>Identificativo delle pratiche</value>
        [DataMember(Name="idsPratiche", EmitDefaultValue=false)]
        public List<long?> IdsPratiche { get; set; }
        /// <summary>
        /// Pagina (utilizzato per paginare il risultato)
        /// </summary>
        /// <value>Pagina (utilizzato per paginare il risultato)</value>
        [DataMember(Name="pagina", EmitDefaultValue=false)]
        public int? Pagina { get; set; }
        /// <summary>
        /// Elementi per pagina (utilizzato per paginare il risultato)
        /// </summary>
        /// <value>Elementi per pagina (utilizzato per paginare il risultato)</value>
        [DataMember(Name="itemsPerPage", EmitDefaultValue=false)]
        public int? ItemsPerPage { get; set; }
        /// <summary>
        /// Elenco di istanze della protocollazione da ritornare
        /// </summary>
        /// <value>Elenco di istanze della protocollazione da ritornare</value>
        [DataMember(Name="ids", EmitDefaultValue=false)]
        public List<long?> Ids { get; private set; }
        /// <summary>
        /// Id dei documenti
        /// </summary>
        /// <value>Id dei documenti</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }
        /// <summary>
        /// Gets or Sets PagingCriteria
        /// </summary>
        [DataMember(Name="pagingCriteria", EmitDefaultValue=false)]
        public SystemLinqPagingCriteria PagingCriteria { get; set; }
        /// <summary>
        /// Gets or Sets OrderCriteria
        /// </summary>
        [DataMember(Name="orderCriteria", EmitDefaultValue=false)]
        public List<SystemLinqOrderCriteriaDraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneWS> OrderCriteria { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Dates print in the current culture's format. The lists print their type name, for
            // example System.Collections.Generic.List`1[System.Nullable`1[System.Int64]], not
            // their items.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneSearchCriteriaRequest {\n");
            sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
            sb.Append("  Numero: ").Append(Numero).Append("\n");
            sb.Append("  CodiceLivelloOrganigrammaAutore: ").Append(CodiceLivelloOrganigrammaAutore).Append("\n");
            sb.Append("  IdAutore: ").Append(IdAutore).Append("\n");
            sb.Append("  DataRegistrazioneA: ").Append(DataRegistrazioneA).Append("\n");
            sb.Append("  DataRegistrazioneDa: ").Append(DataRegistrazioneDa).Append("\n");
            sb.Append("  AnnoPratica: ").Append(AnnoPratica).Append("\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  IdIstanzaDocumento: ").Append(IdIstanzaDocumento).Append("\n");
            sb.Append("  IdsPratiche: ").Append(IdsPratiche).Append("\n");
            sb.Append("  Pagina: ").Append(Pagina).Append("\n");
            sb.Append("  ItemsPerPage: ").Append(ItemsPerPage).Append("\n");
            sb.Append("  Ids: ").Append(Ids).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  PagingCriteria: ").Append(PagingCriteria).Append("\n");
            sb.Append("  OrderCriteria: ").Append(OrderCriteria).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft writes the dates in ISO 8601, and the DateTime Kind sets the suffix: Z
            // for Utc, the local offset for Local, and none for Unspecified. Null values and null
            // lists are left out.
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
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneSearchCriteriaRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneSearchCriteriaRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneSearchCriteriaRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsDocumentoRegistrazioneSearchCriteriaRequest input)
        {
            if (input == null)
                return false;

            // DateTime equality looks only at ticks, so a Utc date and a Local date with the same
            // ticks count as equal. The three lists compare with SequenceEqual, which needs the
            // same items in the same order. So [1, 2] differs from [2, 1], duplicates count, and
            // two empty lists are equal, but a null list and an empty list are not.
            return 
                (
                    this.IdRegistro == input.IdRegistro ||
                    (this.IdRegistro != null &&
                    this.IdRegistro.Equals(input.IdRegistro))
                ) && 
                (
                    this.Numero == input.Numero ||
                    (this.Numero != null &&
                    this.Numero.Equals(input.Numero))
                ) && 
                (
                    this.CodiceLivelloOrganigrammaAutore == input.CodiceLivelloOrganigrammaAutore ||
                    (this.CodiceLivelloOrganigrammaAutore != null &&
                    this.CodiceLivelloOrganigrammaAutore.Equals(input.CodiceLivelloOrganigrammaAutore))
                ) && 
                (
                    this.IdAutore == input.IdAutore ||
                    (this.IdAutore != null &&
                    this.IdAutore.Equals(input.IdAutore))
                ) && 
                (
                    this.DataRegistrazioneA == input.DataRegistrazioneA ||
                    (this.DataRegistrazioneA != null &&
                    this.DataRegistrazioneA.Equals(input.DataRegistrazioneA))
                ) && 
                (
                    this.DataRegistrazioneDa == input.DataRegistrazioneDa ||
                    (this.DataRegistrazioneDa != null &&
                    this.DataRegistrazioneDa.Equals(input.DataRegistrazioneDa))
                ) && 
                (
                    this.AnnoPratica == input.AnnoPratica ||
                    (this.AnnoPratica != null &&
                    this.AnnoPratica.Equals(input.AnnoPratica))
                ) && 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) && 
                (
                    this.IdIstanzaDocumento == input.IdIstanzaDocumento ||
                    (this.IdIstanzaDocumento != null &&
                    this.IdIstanzaDocumento.Equals(input.IdIstanzaDocumento))
                ) && 
                (
                    this.IdsPratiche == input.IdsPratiche ||
                    this.IdsPratiche != null && input.IdsPratiche != null &&
                    this.IdsPratiche.SequenceEqual(input.IdsPratiche)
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
                    this.Ids != null && input.Ids != null &&
                    this.Ids.SequenceEqual(input.Ids)
                ) && 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.PagingCriteria == input.PagingCriteria ||
                    (this.PagingCriteria != null &&
                    this.PagingCriteria.Equals(input.PagingCriteria))
                ) && 
                (
                    this.OrderCriteria == input.OrderCriteria ||
                    this.OrderCriteria != null && input.OrderCriteria != null &&
                    this.OrderCriteria.SequenceEqual(input.OrderCriteria)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Sixteen possible multiplications by 59 quickly overflow int; unchecked makes them
            // wrap instead of throwing.
            unchecked // Overflow is fine, just wrap
            {
                // With every property null, the result stays 41. Example: with only Numero = 3
                // set, the result is 41 * 59 + 3 = 2422.
                var hashCode = 41;
                if (this.IdRegistro != null)
                    hashCode = hashCode * 59 + this.IdRegistro.GetHashCode();
                if (this.Numero != null)
                    hashCode = hashCode * 59 + this.Numero.GetHashCode();
                if (this.CodiceLivelloOrganigrammaAutore != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigrammaAutore.GetHashCode();
                if (this.IdAutore != null)
                    hashCode = hashCode * 59 + this.IdAutore.GetHashCode();
                if (this.DataRegistrazioneA != null)
                    hashCode = hashCode * 59 + this.DataRegistrazioneA.GetHashCode();
                if (this.DataRegistrazioneDa != null)
                    hashCode = hashCode * 59 + this.DataRegistrazioneDa.GetHashCode();
                if (this.AnnoPratica != null)
                    hashCode = hashCode * 59 + this.AnnoPratica.GetHashCode();
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.IdIstanzaDocumento != null)
                    hashCode = hashCode * 59 + this.IdIstanzaDocumento.GetHashCode();
                if (this.IdsPratiche != null)
                    hashCode = hashCode * 59 + this.IdsPratiche.GetHashCode();
                if (this.Pagina != null)
                    hashCode = hashCode * 59 + this.Pagina.GetHashCode();
                if (this.ItemsPerPage != null)
                    hashCode = hashCode * 59 + this.ItemsPerPage.GetHashCode();
                if (this.Ids != null)
                    hashCode = hashCode * 59 + this.Ids.GetHashCode();
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.PagingCriteria != null)
                    hashCode = hashCode * 59 + this.PagingCriteria.GetHashCode();
                if (this.OrderCriteria != null)
                    hashCode = hashCode * 59 + this.OrderCriteria.GetHashCode();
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
            // No rules are checked, so every instance passes validation, including one with no
            // criteria set.
            yield break;
        }
    }
}
