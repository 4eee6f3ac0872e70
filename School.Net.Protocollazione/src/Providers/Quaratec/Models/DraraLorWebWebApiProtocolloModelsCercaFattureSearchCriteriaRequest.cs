/*
 * Holds a set of optional search and paging values: a numeric and a text invoice identifier, an
 * identifier list, an SDI identifier, a protocol number and year, registry, AOO and office codes,
 * and a page number and size. Callers fill any subset through the all-optional constructor or the
 * setters. Because null members are left out when serializing, only the values actually set appear
 * in the JSON. ToString and ToJson render the request, and Equals and GetHashCode treat two
 * requests as equal when all twelve values match, with Ids compared element by element.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// The DataMember names control the serialized member names, so renaming a property leaves its
    /// JSON name unchanged, but editing a Name changes it. This type spells
    /// codiceLivelloOraganigramma, while the invoice record uses codiceLivelloOrganigramma.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsCercaFattureSearchCriteriaRequest :  IEquatable<DraraLorWebWebApiProtocolloModelsCercaFattureSearchCriteriaRequest>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsCercaFattureSearchCriteriaRequest" /> class.
        /// </summary>
        /// <param name="idFattura">idFattura.</param>
        /// <param name="idSingolaFattura">idSingolaFattura.</param>
        /// <param name="identificativoSDI">identificativoSDI.</param>
        /// <param name="pagina">pagina.</param>
        /// <param name="itemsPerPage">itemsPerPage.</param>
        /// <param name="ids">ids.</param>
        /// <param name="codiceLivelloOraganigramma">codiceLivelloOraganigramma.</param>
        /// <param name="codiceUnivocoUfficio">codiceUnivocoUfficio.</param>
        /// <param name="numeroProtocollo">numeroProtocollo.</param>
        /// <param name="codiceAOO">codiceAOO.</param>
        /// <param name="annoProtocollo">annoProtocollo.</param>
        /// <param name="codiceRegistroProtocollo">codiceRegistroProtocollo.</param>
        public DraraLorWebWebApiProtocolloModelsCercaFattureSearchCriteriaRequest(long? idFattura = default(long?), string idSingolaFattura = default(string), string identificativoSDI = default(string), int? pagina = default(int?), int? itemsPerPage = default(int?), List<long?> ids = default(List<long?>), string codiceLivelloOraganigramma = default(string), string codiceUnivocoUfficio = default(string), int? numeroProtocollo = default(int?), string codiceAOO = default(string), int? annoProtocollo = default(int?), string codiceRegistroProtocollo = default(string))
        {
            // Arguments are stored unchanged, and the Ids list is kept by reference. Editing the
            // caller's list after construction therefore alters this request, its JSON and its
            // equality.
            this.IdFattura = idFattura;
            this.IdSingolaFattura = idSingolaFattura;
            this.IdentificativoSDI = identificativoSDI;
            // Pagina and ItemsPerPage accept any int, including zero and negative values; no range
            // is enforced in this type.
            this.Pagina = pagina;
            this.ItemsPerPage = itemsPerPage;
            this.Ids = ids;
            this.CodiceLivelloOraganigramma = codiceLivelloOraganigramma;
            this.CodiceUnivocoUfficio = codiceUnivocoUfficio;
            this.NumeroProtocollo = numeroProtocollo;
            this.CodiceAOO = codiceAOO;
            this.AnnoProtocollo = annoProtocollo;
            this.CodiceRegistroProtocollo = codiceRegistroProtocollo;
        }
        
        /// <summary>
        /// Gets or Sets IdFattura
        /// </summary>
        [DataMember(Name="idFattura", EmitDefaultValue=false)]
        public long? IdFattura { get; set; }

        /// <summary>
        /// Gets or Sets IdSingolaFattura
        /// </summary>
        [DataMember(Name="idSingolaFattura", EmitDefaultValue=false)]
        public string IdSingolaFattura { get; set; }

        /// <summary>
        /// Gets or Sets IdentificativoSDI
        /// </summary>
        [DataMember(Name="identificativoSDI", EmitDefaultValue=false)]
        public string IdentificativoSDI { get; set; }

        /// <summary>
        /// Gets or Sets Pagina
        /// </summary>
        [DataMember(Name="pagina", EmitDefaultValue=false)]
        public int? Pagina { get; set; }

        /// <summary>
        /// Gets or Sets ItemsPerPage
        /// </summary>
        [DataMember(Name="itemsPerPage", EmitDefaultValue=false)]
        public int? ItemsPerPage { get; set; }

        /// <summary>
        /// Gets or Sets Ids
        /// </summary>
        [DataMember(Name="ids", EmitDefaultValue=false)]
        public List<long?> Ids { get; set; }

        /// <summary>
        /// Gets or Sets CodiceLivelloOraganigramma
        /// </summary>
        [DataMember(Name="codiceLivelloOraganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOraganigramma { get; set; }

        /// <summary>
        /// Gets or Sets CodiceUnivocoUfficio
        /// </summary>
        [DataMember(Name="codiceUnivocoUfficio", EmitDefaultValue=false)]
        public string CodiceUnivocoUfficio { get; set; }

        /// <summary>
        /// Gets or Sets NumeroProtocollo
        /// </summary>
        [DataMember(Name="numeroProtocollo", EmitDefaultValue=false)]
        public int? NumeroProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets CodiceAOO
        /// </summary>
        [DataMember(Name="codiceAOO", EmitDefaultValue=false)]
        public string CodiceAOO { get; set; }

        /// <summary>
        /// Gets or Sets AnnoProtocollo
        /// </summary>
        [DataMember(Name="annoProtocollo", EmitDefaultValue=false)]
        public int? AnnoProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets CodiceRegistroProtocollo
        /// </summary>
        [DataMember(Name="codiceRegistroProtocollo", EmitDefaultValue=false)]
        public string CodiceRegistroProtocollo { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Writes one "Name: value" line per property in declaration order. A null member
            // prints nothing after its colon, so null and an empty string cannot be told apart
            // here.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsCercaFattureSearchCriteriaRequest {\n");
            sb.Append("  IdFattura: ").Append(IdFattura).Append("\n");
            sb.Append("  IdSingolaFattura: ").Append(IdSingolaFattura).Append("\n");
            sb.Append("  IdentificativoSDI: ").Append(IdentificativoSDI).Append("\n");
            sb.Append("  Pagina: ").Append(Pagina).Append("\n");
            sb.Append("  ItemsPerPage: ").Append(ItemsPerPage).Append("\n");
            // Ids is appended as an object, so the line shows the list's type name, not its
            // numbers; use ToJson to see them.
            sb.Append("  Ids: ").Append(Ids).Append("\n");
            sb.Append("  CodiceLivelloOraganigramma: ").Append(CodiceLivelloOraganigramma).Append("\n");
            sb.Append("  CodiceUnivocoUfficio: ").Append(CodiceUnivocoUfficio).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            sb.Append("  CodiceAOO: ").Append(CodiceAOO).Append("\n");
            sb.Append("  AnnoProtocollo: ").Append(AnnoProtocollo).Append("\n");
            sb.Append("  CodiceRegistroProtocollo: ").Append(CodiceRegistroProtocollo).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Produces indented JSON under the DataMember names, with null members omitted. Ids is
            // written as an array, and a null entry inside it is still written as null, because
            // EmitDefaultValue applies to the member, not to its items.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null argument or one of another type becomes null through the as cast, so the
            // result is false rather than an exception.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsCercaFattureSearchCriteriaRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsCercaFattureSearchCriteriaRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsCercaFattureSearchCriteriaRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsCercaFattureSearchCriteriaRequest input)
        {
            // A null argument never matches, even against a request whose members are all null.
            if (input == null)
                return false;

            // Each clause accepts two nulls or two equal values; strings compare ordinally and
            // case-sensitively. For Ids, two null references match, but a null list never matches
            // an empty one. Two lists must have the same length and the same values in the same
            // order, with null entries equal to each other. For example, [1, null] equals [1,
            // null], while [1, 2] differs from [2, 1]. Evaluation stops at the first clause that
            // fails.
            return 
                (
                    this.IdFattura == input.IdFattura ||
                    (this.IdFattura != null &&
                    this.IdFattura.Equals(input.IdFattura))
                ) && 
                (
                    this.IdSingolaFattura == input.IdSingolaFattura ||
                    (this.IdSingolaFattura != null &&
                    this.IdSingolaFattura.Equals(input.IdSingolaFattura))
                ) && 
                (
                    this.IdentificativoSDI == input.IdentificativoSDI ||
                    (this.IdentificativoSDI != null &&
                    this.IdentificativoSDI.Equals(input.IdentificativoSDI))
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
                ) && 
                (
                    this.CodiceLivelloOraganigramma == input.CodiceLivelloOraganigramma ||
                    (this.CodiceLivelloOraganigramma != null &&
                    this.CodiceLivelloOraganigramma.Equals(input.CodiceLivelloOraganigramma))
                ) && 
                (
                    this.CodiceUnivocoUfficio == input.CodiceUnivocoUfficio ||
                    (this.CodiceUnivocoUfficio != null &&
                    this.CodiceUnivocoUfficio.Equals(input.CodiceUnivocoUfficio))
                ) && 
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo != null &&
                    this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) && 
                (
                    this.CodiceAOO == input.CodiceAOO ||
                    (this.CodiceAOO != null &&
                    this.CodiceAOO.Equals(input.CodiceAOO))
                ) && 
                (
                    this.AnnoProtocollo == input.AnnoProtocollo ||
                    (this.AnnoProtocollo != null &&
                    this.AnnoProtocollo.Equals(input.AnnoProtocollo))
                ) && 
                (
                    this.CodiceRegistroProtocollo == input.CodiceRegistroProtocollo ||
                    (this.CodiceRegistroProtocollo != null &&
                    this.CodiceRegistroProtocollo.Equals(input.CodiceRegistroProtocollo))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked lets the running product wrap silently on overflow instead of throwing
            // when overflow checking is on.
            unchecked
            {
                // Starts at 41 and, for each non-null member in declaration order, multiplies by
                // 59 and adds that member's hash. For example, with only Pagina = 2 and
                // ItemsPerPage = 10 set: 41 * 59 + 2 = 2421, then 2421 * 59 + 10 = 142849. A
                // request with nothing set hashes to 41.
                int hashCode = 41;
                if (this.IdFattura != null)
                    hashCode = hashCode * 59 + this.IdFattura.GetHashCode();
                // String hashes are not guaranteed stable between processes, so the result is only
                // meaningful within the running process.
                if (this.IdSingolaFattura != null)
                    hashCode = hashCode * 59 + this.IdSingolaFattura.GetHashCode();
                if (this.IdentificativoSDI != null)
                    hashCode = hashCode * 59 + this.IdentificativoSDI.GetHashCode();
                if (this.Pagina != null)
                    hashCode = hashCode * 59 + this.Pagina.GetHashCode();
                if (this.ItemsPerPage != null)
                    hashCode = hashCode * 59 + this.ItemsPerPage.GetHashCode();
                if (this.Ids != null)
                    hashCode = hashCode * 59 + this.Ids.GetHashCode();
                if (this.CodiceLivelloOraganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOraganigramma.GetHashCode();
                if (this.CodiceUnivocoUfficio != null)
                    hashCode = hashCode * 59 + this.CodiceUnivocoUfficio.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.CodiceAOO != null)
                    hashCode = hashCode * 59 + this.CodiceAOO.GetHashCode();
                if (this.AnnoProtocollo != null)
                    hashCode = hashCode * 59 + this.AnnoProtocollo.GetHashCode();
                if (this.CodiceRegistroProtocollo != null)
                    hashCode = hashCode * 59 + this.CodiceRegistroProtocollo.GetHashCode();
                // Since every member is settable, changing one after using the request as a
                // dictionary key or HashSet entry changes its hash and makes it unfindable there.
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
            // Yields nothing, so object-level validation reports no errors for any combination of
            // values, including missing paging values. Only code holding an IValidatableObject
            // reference can call it.
            yield break;
        }
    }

}
