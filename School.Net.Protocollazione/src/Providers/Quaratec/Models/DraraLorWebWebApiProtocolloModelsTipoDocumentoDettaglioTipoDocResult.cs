using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.Quaratec.Models 
{
    /// <summary>
    /// One document type together with its metadata entries. Only [DataMember] properties are
    /// serialized, and null ones are omitted.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsTipoDocumentoDettaglioTipoDocResult : IEquatable<DraraLorWebWebApiProtocolloModelsTipoDocumentoDettaglioTipoDocResult>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsTipoDocumentoDettaglioTipoDocResult" /> class.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsTipoDocumentoDettaglioTipoDocResult(string nomeTipoDocumento = null, long? idTipoDocumento = default(long?), List<DraraLorWebWebApiProtocolloModelsTipoDocumentoMetadatoDocResult> listaMetadatoDocumento = null)
        {
            this.NomeTipoDocumento = nomeTipoDocumento;
            this.IdTipoDocumento = idTipoDocumento;
            this.ListaMetadatoDocumento = listaMetadatoDocumento;
        }
        
        /// <summary>
        /// Gets or Sets NomeTipoDocumento
        /// </summary>
        [DataMember(Name="nomeTipoDocumento", EmitDefaultValue=false)]
        public string NomeTipoDocumento { get; set; }
        /// <summary>
        /// Gets or Sets IdTipoDocumento
        /// </summary>
        [DataMember(Name="idTipoDocumento", EmitDefaultValue=false)]
        public long? IdTipoDocumento { get; set; }
        /// <summary>
        /// Gets or Sets ListaMetadatoDocumento
        /// </summary>
        [DataMember(Name="listaMetadatoDocumento", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsTipoDocumentoMetadatoDocResult> ListaMetadatoDocumento { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsTipoDocumentoDettaglioTipoDocResult {\n");
            sb.Append("  NomeTipoDocumento: ").Append(NomeTipoDocumento).Append("\n");
            sb.Append("  IdTipoDocumento: ").Append(IdTipoDocumento).Append("\n");
            sb.Append("  ListaMetadatoDocumento: ").Append(ListaMetadatoDocumento).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Each metadata entry is written as a nested object with chiave and valore, and each
            // of those is left out when null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null or an object of another type becomes null through the cast, so the result is
            // false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsTipoDocumentoDettaglioTipoDocResult);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsTipoDocumentoDettaglioTipoDocResult instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsTipoDocumentoDettaglioTipoDocResult to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsTipoDocumentoDettaglioTipoDocResult input)
        {
            if (input == null)
                return false;

            // Two nulls are equal for every field. For the list, SequenceEqual uses the default
            // comparer, which calls the entry type's own Equals on each pair. The order and count
            // of metadata entries therefore matter, and an empty list equals another empty list
            // but not null.
            return 
                (
                    this.NomeTipoDocumento == input.NomeTipoDocumento ||
                    (this.NomeTipoDocumento != null &&
                    this.NomeTipoDocumento.Equals(input.NomeTipoDocumento))
                ) && 
                (
                    this.IdTipoDocumento == input.IdTipoDocumento ||
                    (this.IdTipoDocumento != null &&
                    this.IdTipoDocumento.Equals(input.IdTipoDocumento))
                ) && 
                (
                    this.ListaMetadatoDocumento == input.ListaMetadatoDocumento ||
                    (this.ListaMetadatoDocumento != null &&
                    input.ListaMetadatoDocumento != null &&
                    this.ListaMetadatoDocumento.SequenceEqual(input.ListaMetadatoDocumento))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Null fields are skipped, so all-null gives 41. Any field added to Equals must
                // also feed this hash.
                int hashCode = 41;
                if (this.NomeTipoDocumento != null)
                    hashCode = hashCode * 59 + this.NomeTipoDocumento.GetHashCode();
                if (this.IdTipoDocumento != null)
                    hashCode = hashCode * 59 + this.IdTipoDocumento.GetHashCode();
                if (this.ListaMetadatoDocumento != null)
                    hashCode = hashCode * 59 + this.ListaMetadatoDocumento.GetHashCode();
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
            // No rule is checked. Null name, id and list all pass.
            yield break;
        }
    }

}
