/*
 * Holds one flat record of nullable values: numeric identifiers, a protocol number with its year
 * and date, text codes, the location fields of an XML file and a list of PDF descriptor objects.
 * Callers fill any subset through the all-optional constructor or the public setters. ToString
 * renders the record for reading, and ToJson renders it as indented JSON under the DataMember
 * names. Equals and GetHashCode compare records by value across all fifteen properties, and the
 * PDF list is compared entry by entry through the descriptor type's own Equals. No property is
 * required or checked, and Validate adds nothing.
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
    /// The DataMember attributes fix the camel-case names used when serializing, and
    /// EmitDefaultValue=false leaves out any member still null. For example, a record built with
    /// only IdFattura = 7 serializes to a single idFattura member. The class keeps no invariants:
    /// every property is nullable, public and can be changed at any time after construction.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsCercaFattureModel :  IEquatable<DraraLorWebWebApiProtocolloModelsCercaFattureModel>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsCercaFattureModel" /> class.
        /// </summary>
        /// <param name="idFattura">idFattura.</param>
        /// <param name="idPratica">idPratica.</param>
        /// <param name="annoProtocollo">annoProtocollo.</param>
        /// <param name="numeroProtocollo">numeroProtocollo.</param>
        /// <param name="dataProtocollo">dataProtocollo.</param>
        /// <param name="aoo">aoo.</param>
        /// <param name="numeroRegistroUnico">numeroRegistroUnico.</param>
        /// <param name="oggetto">oggetto.</param>
        /// <param name="blobContainer">blobContainer.</param>
        /// <param name="nomeFileXml">nomeFileXml.</param>
        /// <param name="pathFileXml">pathFileXml.</param>
        /// <param name="listaPdfFattura">listaPdfFattura.</param>
        /// <param name="identificativoSDI">identificativoSDI.</param>
        /// <param name="codiceLivelloOrganigramma">codiceLivelloOrganigramma.</param>
        /// <param name="codiceUnivocoUfficio">codiceUnivocoUfficio.</param>
        public DraraLorWebWebApiProtocolloModelsCercaFattureModel(long? idFattura = default(long?), long? idPratica = default(long?), int? annoProtocollo = default(int?), int? numeroProtocollo = default(int?), DateTime? dataProtocollo = default(DateTime?), string aoo = default(string), int? numeroRegistroUnico = default(int?), string oggetto = default(string), string blobContainer = default(string), string nomeFileXml = default(string), string pathFileXml = default(string), List<DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel> listaPdfFattura = default(List<DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel>), string identificativoSDI = default(string), string codiceLivelloOrganigramma = default(string), string codiceUnivocoUfficio = default(string))
        {
            // Each argument is stored exactly as passed, with no checks and no defaults other than
            // null. The list argument is kept by reference, not copied, so later edits to the
            // caller's list show up in ListaPdfFattura, in ToJson and in Equals.
            this.IdFattura = idFattura;
            this.IdPratica = idPratica;
            this.AnnoProtocollo = annoProtocollo;
            this.NumeroProtocollo = numeroProtocollo;
            this.DataProtocollo = dataProtocollo;
            this.Aoo = aoo;
            this.NumeroRegistroUnico = numeroRegistroUnico;
            this.Oggetto = oggetto;
            this.BlobContainer = blobContainer;
            this.NomeFileXml = nomeFileXml;
            this.PathFileXml = pathFileXml;
            this.ListaPdfFattura = listaPdfFattura;
            this.IdentificativoSDI = identificativoSDI;
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            this.CodiceUnivocoUfficio = codiceUnivocoUfficio;
        }
        
        /// <summary>
        /// Gets or Sets IdFattura
        /// </summary>
        [DataMember(Name="idFattura", EmitDefaultValue=false)]
        public long? IdFattura { get; set; }

        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public long? IdPratica { get; set; }

        /// <summary>
        /// Gets or Sets AnnoProtocollo
        /// </summary>
        [DataMember(Name="annoProtocollo", EmitDefaultValue=false)]
        public int? AnnoProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets NumeroProtocollo
        /// </summary>
        [DataMember(Name="numeroProtocollo", EmitDefaultValue=false)]
        public int? NumeroProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets DataProtocollo
        /// </summary>
        [DataMember(Name="dataProtocollo", EmitDefaultValue=false)]
        public DateTime? DataProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets Aoo
        /// </summary>
        [DataMember(Name="aoo", EmitDefaultValue=false)]
        public string Aoo { get; set; }

        /// <summary>
        /// Gets or Sets NumeroRegistroUnico
        /// </summary>
        [DataMember(Name="numeroRegistroUnico", EmitDefaultValue=false)]
        public int? NumeroRegistroUnico { get; set; }

        /// <summary>
        /// Gets or Sets Oggetto
        /// </summary>
        [DataMember(Name="oggetto", EmitDefaultValue=false)]
        public string Oggetto { get; set; }

        /// <summary>
        /// Gets or Sets BlobContainer
        /// </summary>
        [DataMember(Name="blobContainer", EmitDefaultValue=false)]
        public string BlobContainer { get; set; }

        /// <summary>
        /// Gets or Sets NomeFileXml
        /// </summary>
        [DataMember(Name="nomeFileXml", EmitDefaultValue=false)]
        public string NomeFileXml { get; set; }

        /// <summary>
        /// Gets or Sets PathFileXml
        /// </summary>
        [DataMember(Name="pathFileXml", EmitDefaultValue=false)]
        public string PathFileXml { get; set; }

        /// <summary>
        /// Gets or Sets ListaPdfFattura
        /// </summary>
        [DataMember(Name="listaPdfFattura", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel> ListaPdfFattura { get; set; }

        /// <summary>
        /// Gets or Sets IdentificativoSDI
        /// </summary>
        [DataMember(Name="identificativoSDI", EmitDefaultValue=false)]
        public string IdentificativoSDI { get; set; }

        /// <summary>
        /// Gets or Sets CodiceLivelloOrganigramma
        /// </summary>
        [DataMember(Name="codiceLivelloOrganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigramma { get; set; }

        /// <summary>
        /// Gets or Sets CodiceUnivocoUfficio
        /// </summary>
        [DataMember(Name="codiceUnivocoUfficio", EmitDefaultValue=false)]
        public string CodiceUnivocoUfficio { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a multi-line dump with one "Name: value" line per property, in declaration
            // order. A null value leaves the text after the colon empty instead of printing a
            // placeholder, so null and an empty string look the same here.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsCercaFattureModel {\n");
            sb.Append("  IdFattura: ").Append(IdFattura).Append("\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  AnnoProtocollo: ").Append(AnnoProtocollo).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            // The date goes through its default ToString, so its text depends on the current
            // thread culture.
            sb.Append("  DataProtocollo: ").Append(DataProtocollo).Append("\n");
            sb.Append("  Aoo: ").Append(Aoo).Append("\n");
            sb.Append("  NumeroRegistroUnico: ").Append(NumeroRegistroUnico).Append("\n");
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  BlobContainer: ").Append(BlobContainer).Append("\n");
            sb.Append("  NomeFileXml: ").Append(NomeFileXml).Append("\n");
            sb.Append("  PathFileXml: ").Append(PathFileXml).Append("\n");
            // The list is appended as a plain object, so this line shows the list's type name
            // rather than the PDF entries; ToJson shows the entries.
            sb.Append("  ListaPdfFattura: ").Append(ListaPdfFattura).Append("\n");
            sb.Append("  IdentificativoSDI: ").Append(IdentificativoSDI).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
            sb.Append("  CodiceUnivocoUfficio: ").Append(CodiceUnivocoUfficio).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft.Json honours the DataContract and DataMember attributes, so the output
            // uses the camel-case names and omits null members. Each ListaPdfFattura entry is
            // written as a nested object under that type's own member names.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast turns a null argument, or an object that is not this type or a subclass
            // of it, into null. The typed overload then returns false for it instead of throwing.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsCercaFattureModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsCercaFattureModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsCercaFattureModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsCercaFattureModel input)
        {
            // A null argument is never equal, even when every property of this instance is null.
            if (input == null)
                return false;

            // Each clause accepts two nulls or two equal values. Strings compare ordinally and
            // case-sensitively, numbers compare by value, and the date compares by ticks, ignoring
            // its Kind. For the list, two null references match, while one null never matches, and
            // an empty list does not match a null one. Two non-null lists must hold equal entries
            // in the same order, so [A, B] differs from [B, A]. The chain stops at the first
            // clause that fails.
            return 
                (
                    this.IdFattura == input.IdFattura ||
                    (this.IdFattura != null &&
                    this.IdFattura.Equals(input.IdFattura))
                ) && 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) && 
                (
                    this.AnnoProtocollo == input.AnnoProtocollo ||
                    (this.AnnoProtocollo != null &&
                    this.AnnoProtocollo.Equals(input.AnnoProtocollo))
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
                    this.Aoo == input.Aoo ||
                    (this.Aoo != null &&
                    this.Aoo.Equals(input.Aoo))
                ) && 
                (
                    this.NumeroRegistroUnico == input.NumeroRegistroUnico ||
                    (this.NumeroRegistroUnico != null &&
                    this.NumeroRegistroUnico.Equals(input.NumeroRegistroUnico))
                ) && 
                (
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) && 
                (
                    this.BlobContainer == input.BlobContainer ||
                    (this.BlobContainer != null &&
                    this.BlobContainer.Equals(input.BlobContainer))
                ) && 
                (
                    this.NomeFileXml == input.NomeFileXml ||
                    (this.NomeFileXml != null &&
                    this.NomeFileXml.Equals(input.NomeFileXml))
                ) && 
                (
                    this.PathFileXml == input.PathFileXml ||
                    (this.PathFileXml != null &&
                    this.PathFileXml.Equals(input.PathFileXml))
                ) && 
                (
                    this.ListaPdfFattura == input.ListaPdfFattura ||
                    this.ListaPdfFattura != null &&
                    input.ListaPdfFattura != null &&
                    this.ListaPdfFattura.SequenceEqual(input.ListaPdfFattura)
                ) && 
                (
                    this.IdentificativoSDI == input.IdentificativoSDI ||
                    (this.IdentificativoSDI != null &&
                    this.IdentificativoSDI.Equals(input.IdentificativoSDI))
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                ) && 
                (
                    this.CodiceUnivocoUfficio == input.CodiceUnivocoUfficio ||
                    (this.CodiceUnivocoUfficio != null &&
                    this.CodiceUnivocoUfficio.Equals(input.CodiceUnivocoUfficio))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked makes the multiply-and-add wrap around on int overflow instead of
            // throwing, even in a build with overflow checking turned on.
            unchecked
            {
                // Starts at 41 and, for each non-null property in declaration order, multiplies by
                // 59 and adds that property's hash. For example, with only IdFattura = 7 set, the
                // result is 41 * 59 + 7 = 2426, and with every property null it is 41. A null
                // property adds nothing, so IdFattura = 7 and IdPratica = 7 set alone both give
                // 2426.
                int hashCode = 41;
                // A nullable's hash is the hash of its wrapped value; for a long this folds the
                // high and low 32 bits together, so small positive ids hash to themselves.
                if (this.IdFattura != null)
                    hashCode = hashCode * 59 + this.IdFattura.GetHashCode();
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.AnnoProtocollo != null)
                    hashCode = hashCode * 59 + this.AnnoProtocollo.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.DataProtocollo != null)
                    hashCode = hashCode * 59 + this.DataProtocollo.GetHashCode();
                // String hash codes are not guaranteed to be stable across processes, so this
                // result must not be stored or sent outside the running process.
                if (this.Aoo != null)
                    hashCode = hashCode * 59 + this.Aoo.GetHashCode();
                if (this.NumeroRegistroUnico != null)
                    hashCode = hashCode * 59 + this.NumeroRegistroUnico.GetHashCode();
                if (this.Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (this.BlobContainer != null)
                    hashCode = hashCode * 59 + this.BlobContainer.GetHashCode();
                if (this.NomeFileXml != null)
                    hashCode = hashCode * 59 + this.NomeFileXml.GetHashCode();
                if (this.PathFileXml != null)
                    hashCode = hashCode * 59 + this.PathFileXml.GetHashCode();
                if (this.ListaPdfFattura != null)
                    hashCode = hashCode * 59 + this.ListaPdfFattura.GetHashCode();
                if (this.IdentificativoSDI != null)
                    hashCode = hashCode * 59 + this.IdentificativoSDI.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
                if (this.CodiceUnivocoUfficio != null)
                    hashCode = hashCode * 59 + this.CodiceUnivocoUfficio.GetHashCode();
                // Every property is settable, so the hash changes whenever a property does. A
                // record changed while it is a dictionary key or a HashSet member can no longer be
                // found there.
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
            // Yields no results, so object-level validation adds no errors for this record. Being
            // an explicit interface member, it can only be reached through an IValidatableObject
            // reference, as the DataAnnotations Validator does.
            yield break;
        }
    }

}
