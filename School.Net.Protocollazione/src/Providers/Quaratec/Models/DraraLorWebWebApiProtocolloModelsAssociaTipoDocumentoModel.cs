/*
 * Holds the fields of a request or response body that associates a document with a type: four
 * numeric IDs, an author ID, a code string and an ordered list of metadata name/value pairs, all
 * optional and all defaulting to null. Newtonsoft.Json honours the DataContract attributes, so
 * ToJson writes only the listed members under their lower-camel names and leaves out any that are
 * null. Equals and GetHashCode give value semantics over all seven fields. The Validate method
 * yields nothing, so validation does not reject any instance.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RestSharp;
using System.Runtime.Serialization;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{

    /// <summary>
    /// With DataContract present, only members marked DataMember are serialized, and each is
    /// written under the Name given in its attribute rather than under the property name.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAssociaTipoDocumentoModel : IEquatable<DraraLorWebWebApiProtocolloModelsAssociaTipoDocumentoModel>, IValidatableObject
    {
        // <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAssociaTipoDocumentoModel" /> class.
        /// </summary>
        /// <param name="idIstanzaDocumento">idIstanzaDocumento.</param>
        /// <param name="idPratica">idPratica.</param>
        /// <param name="idRegistro">idRegistro.</param>
        /// <param name="idTipologiaDocumento">idTipologiaDocumento.</param>
        /// <param name="listaMetadati">listaMetadati.</param>
        /// <param name="codiceLivelloOrganigramma">codiceLivelloOrganigramma.</param>
        /// <param name="idAutore">idAutore.</param>
        public DraraLorWebWebApiProtocolloModelsAssociaTipoDocumentoModel(long? idIstanzaDocumento = default, long? idPratica = default, long? idRegistro = default, long? idTipologiaDocumento = default, List<DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato> listaMetadati = default, string codiceLivelloOrganigramma = default, long? idAutore = default)
        {
            IdIstanzaDocumento = idIstanzaDocumento;
            IdPratica = idPratica;
            IdRegistro = idRegistro;
            IdTipologiaDocumento = idTipologiaDocumento;
            // The list reference is stored as given, so a caller that later changes that list also
            // changes this model.
            ListaMetadati = listaMetadati;
            CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            IdAutore = idAutore;
        }

        /// <summary>
        /// Gets or Sets IdIstanzaDocumento
        /// </summary>
        [DataMember(Name = "idIstanzaDocumento", EmitDefaultValue = false)]
        public long? IdIstanzaDocumento { get; set; }
        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name = "idPratica", EmitDefaultValue = false)]
        public long? IdPratica { get; set; }
        /// <summary>
        /// Gets or Sets IdRegistro
        /// </summary>
        [DataMember(Name = "idRegistro", EmitDefaultValue = false)]
        public long? IdRegistro { get; set; }
        /// <summary>
        /// Gets or Sets IdTipologiaDocumento
        /// </summary>
        [DataMember(Name = "idTipologiaDocumento", EmitDefaultValue = false)]
        public long? IdTipologiaDocumento { get; set; }
        /// <summary>
        /// Gets or Sets ListaMetadati
        /// </summary>
        [DataMember(Name = "listaMetadati", EmitDefaultValue = false)]
        public List<DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato> ListaMetadati { get; set; }
        /// <summary>
        /// Gets or Sets CodiceLivelloOrganigramma
        /// </summary>
        [DataMember(Name = "codiceLivelloOrganigramma", EmitDefaultValue = false)]
        public string CodiceLivelloOrganigramma { get; set; }
        /// <summary>
        /// Gets or Sets IdAutore
        /// </summary>
        [DataMember(Name = "idAutore", EmitDefaultValue = false)]
        public long? IdAutore { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsAssociaTipoDocumentoModel {\n");
            sb.Append("  IdIstanzaDocumento: ").Append(IdIstanzaDocumento).Append("\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
            sb.Append("  IdTipologiaDocumento: ").Append(IdTipologiaDocumento).Append("\n");
            // List does not override ToString, so this line prints the list's type name rather
            // than its metadata entries; null values append nothing.
            sb.Append("  ListaMetadati: ").Append(ListaMetadati).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
            sb.Append("  IdAutore: ").Append(IdAutore).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Indented formatting is for readability; EmitDefaultValue false makes null properties
            // disappear from the JSON instead of appearing as null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null for a null argument or any other type, and the typed
            // overload then returns false.
            return Equals(input as DraraLorWebWebApiProtocolloModelsAssociaTipoDocumentoModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAssociaTipoDocumentoModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAssociaTipoDocumentoModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAssociaTipoDocumentoModel input)
        {
            if (input == null)
                return false;

            // Each clause treats two nulls as equal and a null against a value as unequal; the
            // result is true only if all seven fields match.
            return
                (
                    this.IdIstanzaDocumento == input.IdIstanzaDocumento ||
                    (this.IdIstanzaDocumento != null &&
                    this.IdIstanzaDocumento.Equals(input.IdIstanzaDocumento))
                ) &&
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) &&
                (
                    this.IdRegistro == input.IdRegistro ||
                    (this.IdRegistro != null &&
                    this.IdRegistro.Equals(input.IdRegistro))
                ) &&
                (
                    this.IdTipologiaDocumento == input.IdTipologiaDocumento ||
                    (this.IdTipologiaDocumento != null &&
                    this.IdTipologiaDocumento.Equals(input.IdTipologiaDocumento))
                ) &&
                (
                    this.ListaMetadati == input.ListaMetadati ||
                    this.ListaMetadati != null &&
                    input.ListaMetadati != null &&
                    this.ListaMetadati.SequenceEqual(input.ListaMetadati)
                ) &&
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                ) &&
                (
                    this.IdAutore == input.IdAutore ||
                    (this.IdAutore != null &&
                     this.IdAutore.Equals(input.IdAutore))
                );

        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Hashing starts at 41 and, for each non-null field in declaration order, multiplies
            // by 59 and adds that field's hash. For example, with only IdPratica set to 5, the
            // result is 41 * 59 + 5 = 2424. A field that is null is skipped and does not multiply,
            // so a model with every field null hashes to 41.
            var hashCode = 41;

            if (this.IdIstanzaDocumento != null)
                hashCode = hashCode * 59 + this.IdIstanzaDocumento.GetHashCode();

            if (this.IdPratica != null)
                hashCode = hashCode * 59 + this.IdPratica.GetHashCode();

            if (this.IdRegistro != null)
                hashCode = hashCode * 59 + this.IdRegistro.GetHashCode();

            if (this.IdTipologiaDocumento != null)
                hashCode = hashCode * 59 + this.IdTipologiaDocumento.GetHashCode();

            // The list field does not take part in the hash through its contents; it contributes
            // the value returned by the list object's own GetHashCode.
            if (this.ListaMetadati != null)
                hashCode = hashCode * 59 + this.ListaMetadati.GetHashCode();

            if (this.CodiceLivelloOrganigramma != null)
                hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();

            if (this.IdAutore != null)
                hashCode = hashCode * 59 + this.IdAutore.GetHashCode();

            // The multiplications can exceed the int range; in the default unchecked context they
            // wrap around instead of throwing.
            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are checked here, so every instance passes validation whatever its field
            // values.
            yield break;
        }
    }
}
