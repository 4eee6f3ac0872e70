/*
 * Holds five optional values as a data contract: a string code, a long id, a second string code
 * and two ints, Pagina and ItemsPerPage. Each value is serialized under the camel-case key given
 * in its DataMember attribute, and null values are left out. ToJson turns an instance into
 * indented JSON through Newtonsoft.Json, which honours those attributes. Equals and GetHashCode
 * read the same five fields in the same order, so equal instances hash alike.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// DraraLorWeb.WebApi.Protocollo.Models.ArchivioCercaProtocolliFascicoloRequest
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloRequest : IEquatable<DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloRequest>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloRequest" /> class.
        /// </summary>
        /// <param name="codiceFascicolo">CodiceFascicolo.</param>
        /// <param name="idOperatore">IdOperatore.</param>
        /// <param name="codiceLivelloOrganigramma">CodiceLivelloOrganigramma.</param>
        /// <param name="pagina">Pagina.</param>
        /// <param name="itemsPerPage">ItemsPerPage.</param>
        public DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloRequest(string codiceFascicolo = default(string), long? idOperatore = default(long?), string codiceLivelloOrganigramma = default(string), int? pagina = default(int?), int? itemsPerPage = default(int?))
        {
            // Assigns the arguments without checks; Pagina and ItemsPerPage keep null, zero or
            // negative values exactly as given.
            this.CodiceFascicolo = codiceFascicolo;
            this.IdOperatore = idOperatore;
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            this.Pagina = pagina;
            this.ItemsPerPage = itemsPerPage;
        }

        /// <summary>
        /// EmitDefaultValue=false drops a null property from the output instead of writing null,
        /// and Name fixes the JSON key; the same applies to the four members below.
        /// </summary>
        [DataMember(Name="codiceFascicolo", EmitDefaultValue=false)]
        public string CodiceFascicolo { get; set; }

        [DataMember(Name="idOperatore", EmitDefaultValue=false)]
        public long? IdOperatore { get; set; }

        [DataMember(Name="codiceLivelloOrganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigramma { get; set; }

        [DataMember(Name="pagina", EmitDefaultValue=false)]
        public int? Pagina { get; set; }

        [DataMember(Name="itemsPerPage", EmitDefaultValue=false)]
        public int? ItemsPerPage { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
          // Null properties are appended as nothing, so a missing Pagina prints as "  Pagina: "
          // followed by the newline.
          var sb = new StringBuilder();
          sb.Append("class DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloRequest {\n");
          sb.Append("  CodiceFascicolo: ").Append(CodiceFascicolo).Append("\n");
          sb.Append("  IdOperatore: ").Append(IdOperatore).Append("\n");
          sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
          sb.Append("  Pagina: ").Append(Pagina).Append("\n");
          sb.Append("  ItemsPerPage: ").Append(ItemsPerPage).Append("\n");
          sb.Append("}\n");
          return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Because the class carries [DataContract], Newtonsoft.Json writes only the DataMember
            // properties under their Name keys and skips nulls; new(codiceFascicolo: "F1", pagina:
            // 2).ToJson() yields an indented object holding just "codiceFascicolo" and "pagina".
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null argument or one of another type becomes null through the as cast, which makes
            // the typed overload return false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloRequest input)
        {
            if (input == null)
                return false;

            // Each field matches when both sides are null or both hold equal values; the two
            // string codes compare ordinally and case-sensitively, and checking stops at the first
            // field that differs.
            return 
                (
                    this.CodiceFascicolo == input.CodiceFascicolo ||
                    (this.CodiceFascicolo != null &&
                    this.CodiceFascicolo.Equals(input.CodiceFascicolo))
                ) && 
                (
                    this.IdOperatore == input.IdOperatore ||
                    (this.IdOperatore != null &&
                    this.IdOperatore.Equals(input.IdOperatore))
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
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
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Hashes the same fields as Equals, so equal requests hash alike; the properties are
            // settable, so changing one after the instance is used as a dictionary key or stored
            // in a hash set makes it unreachable there.
            unchecked // Overflow is fine, just wrap
            {
                // Worked example: with only Pagina = 2 set, the hash is 41 * 59 + 2 = 2421; null
                // fields are skipped entirely, so each further non-null field multiplies the
                // running value by 59 before adding its own hash.
                int hashCode = 41;
                if (this.CodiceFascicolo != null)
                    hashCode = hashCode * 59 + this.CodiceFascicolo.GetHashCode();
                if (this.IdOperatore != null)
                    hashCode = hashCode * 59 + this.IdOperatore.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
                if (this.Pagina != null)
                    hashCode = hashCode * 59 + this.Pagina.GetHashCode();
                if (this.ItemsPerPage != null)
                    hashCode = hashCode * 59 + this.ItemsPerPage.GetHashCode();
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
            // Yields no results, and no property carries DataAnnotations attributes, so validation
            // accepts any values, including all nulls.
            yield break;
        }
    }

}
