/*
 * Carries one attachment together with its bytes for the protocol web API. The file name, content
 * and MIME type are required, while the title, description, main-attachment flag and path are
 * optional. The public constructor throws when a required value is null, and the protected
 * parameterless constructor marked for JSON deserialization skips those checks. IdAllegato has a
 * private setter and is assigned by neither constructor. Equals, GetHashCode and ToString read the
 * same eight properties in one order.
 */
using System.Linq;
using System.IO;
using System.Text;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// The C# property _File is serialized under the name "file". Null members are left out of the
    /// output because of EmitDefaultValue=false.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAllegatoWSModel : IEquatable<DraraLorWebWebApiProtocolloModelsAllegatoWSModel>, IValidatableObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAllegatoWSModel" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsAllegatoWSModel() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAllegatoWSModel" /> class.
        /// </summary>
        /// <param name="nomeFile">nomeFile (required).</param>
        /// <param name="_file">_file (required).</param>
        /// <param name="mimeType">mimeType (required).</param>
        /// <param name="titolo">titolo.</param>
        /// <param name="descrizione">descrizione.</param>
        /// <param name="isPrincipale">isPrincipale.</param>
        /// <param name="percorso">percorso.</param>
        public DraraLorWebWebApiProtocolloModelsAllegatoWSModel(string nomeFile = default(string), byte[] _file = default(byte[]), string mimeType = default(string), string titolo = default(string), string descrizione = default(string), bool? isPrincipale = default(bool?), string percorso = default(string))
        {
            // Required values are checked in the order nomeFile, _file, mimeType, and the first
            // null stops construction with InvalidDataException. Empty strings and a zero-length
            // byte array are accepted.
            if (nomeFile == null)
                throw new InvalidDataException("nomeFile is a required property for DraraLorWebWebApiProtocolloModelsAllegatoWSModel and cannot be null");
            else
                this.NomeFile = nomeFile;
            // to ensure "_file" is required (not null)
            if (_file == null)
                throw new InvalidDataException("_file is a required property for DraraLorWebWebApiProtocolloModelsAllegatoWSModel and cannot be null");
            else
                this._File = _file;
            // to ensure "mimeType" is required (not null)
            if (mimeType == null)
                throw new InvalidDataException("mimeType is a required property for DraraLorWebWebApiProtocolloModelsAllegatoWSModel and cannot be null");
            else
                this.MimeType = mimeType;
            // The four optional values are stored as given. A null isPrincipale therefore leaves
            // the flag null rather than false, and the flag is then omitted on serialization.
            this.Titolo = titolo;
            this.Descrizione = descrizione;
            this.IsPrincipale = isPrincipale;
            this.Percorso = percorso;
        }

        /// <summary>
        /// nomeFile
        /// </summary>
        /// <value>nomeFile</value>
        [DataMember(Name="nomeFile", EmitDefaultValue=false)]
        public string NomeFile { get; set; }
        /// <summary>
        /// file
        /// </summary>
        /// <value>file</value>
        [DataMember(Name="file", EmitDefaultValue=false)]
        public byte[] _File { get; set; }
        /// <summary>
        /// idAllegato
        /// </summary>
        /// <value>idAllegato</value>
        [DataMember(Name="idAllegato", EmitDefaultValue=false)]
        public long? IdAllegato { get; private set; }
        /// <summary>
        /// mimeType
        /// </summary>
        /// <value>mimeType</value>
        [DataMember(Name="mimeType", EmitDefaultValue=false)]
        public string MimeType { get; set; }
        /// <summary>
        /// titolo
        /// </summary>
        /// <value>titolo</value>
        [DataMember(Name="titolo", EmitDefaultValue=false)]
        public string Titolo { get; set; }
        /// <summary>
        /// descrizione
        /// </summary>
        /// <value>descrizione</value>
        [DataMember(Name="descrizione", EmitDefaultValue=false)]
        public string Descrizione { get; set; }
        /// <summary>
        /// isPrincipale
        /// </summary>
        /// <value>isPrincipale</value>
        [DataMember(Name="isPrincipale", EmitDefaultValue=false)]
        public bool? IsPrincipale { get; set; }
        /// <summary>
        /// percorso
        /// </summary>
        /// <value>percorso</value>
        [DataMember(Name="percorso", EmitDefaultValue=false)]
        public string Percorso { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Lists each property on its own labelled line, and a null value leaves the text after
            // its label empty.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsAllegatoWSModel {\n");
            sb.Append("  NomeFile: ").Append(NomeFile).Append("\n");
            // A byte array is appended through object.ToString, which prints its type name,
            // System.Byte[], rather than its contents or length.
            sb.Append("  _File: ").Append(_File).Append("\n");
            sb.Append("  IdAllegato: ").Append(IdAllegato).Append("\n");
            sb.Append("  MimeType: ").Append(MimeType).Append("\n");
            sb.Append("  Titolo: ").Append(Titolo).Append("\n");
            sb.Append("  Descrizione: ").Append(Descrizione).Append("\n");
            sb.Append("  IsPrincipale: ").Append(IsPrincipale).Append("\n");
            sb.Append("  Percorso: ").Append(Percorso).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // A null argument or one of another type becomes null here, so the two compare
            // unequal.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsAllegatoWSModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAllegatoWSModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAllegatoWSModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAllegatoWSModel input) {
            if (input == null)
                return false;

            // Properties are compared in declaration order, and the chain stops at the first
            // difference. For _File, both == and Equals on arrays compare references. Two
            // instances holding separate arrays with identical bytes are therefore unequal, while
            // instances sharing one array are equal on that property. Strings compare by value,
            // and nullable values match when both are null or both hold the same value.
            return 
                (
                    this.NomeFile == input.NomeFile ||
                    (this.NomeFile != null &&
                    this.NomeFile.Equals(input.NomeFile))
                ) && 
                (
                    this._File == input._File ||
                    (this._File != null &&
                    this._File.Equals(input._File))
                ) && 
                (
                    this.IdAllegato == input.IdAllegato ||
                    (this.IdAllegato != null &&
                    this.IdAllegato.Equals(input.IdAllegato))
                ) && 
                (
                    this.MimeType == input.MimeType ||
                    (this.MimeType != null &&
                    this.MimeType.Equals(input.MimeType))
                ) && 
                (
                    this.Titolo == input.Titolo ||
                    (this.Titolo != null &&
                    this.Titolo.Equals(input.Titolo))
                ) && 
                (
                    this.Descrizione == input.Descrizione ||
                    (this.Descrizione != null &&
                    this.Descrizione.Equals(input.Descrizione))
                ) && 
                (
                    this.IsPrincipale == input.IsPrincipale ||
                    (this.IsPrincipale != null &&
                    this.IsPrincipale.Equals(input.IsPrincipale))
                ) && 
                (
                    this.Percorso == input.Percorso ||
                    (this.Percorso != null &&
                    this.Percorso.Equals(input.Percorso))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // With every property null the result is exactly 41.
                int hashCode = 41;
                if (this.NomeFile != null)
                    hashCode = hashCode * 59 + this.NomeFile.GetHashCode();
                // An array's hash is tied to its reference, which matches the reference comparison
                // in Equals, so a copied array with the same bytes usually hashes differently.
                if (this._File != null)
                    hashCode = hashCode * 59 + this._File.GetHashCode();
                if (this.IdAllegato != null)
                    hashCode = hashCode * 59 + this.IdAllegato.GetHashCode();
                if (this.MimeType != null)
                    hashCode = hashCode * 59 + this.MimeType.GetHashCode();
                if (this.Titolo != null)
                    hashCode = hashCode * 59 + this.Titolo.GetHashCode();
                if (this.Descrizione != null)
                    hashCode = hashCode * 59 + this.Descrizione.GetHashCode();
                // IsPrincipale adds 1 when true and 0 when false. If it were the only non-null
                // property, the result would be 41 * 59 + 1 = 2420 for true, 2419 for false and 41
                // for null.
                if (this.IsPrincipale != null)
                    hashCode = hashCode * 59 + this.IsPrincipale.GetHashCode();
                if (this.Percorso != null)
                    hashCode = hashCode * 59 + this.Percorso.GetHashCode();
                // Skipped nulls leave no mark of position. An instance with only Titolo "a" and
                // one with only Descrizione "a" hash the same, and Equals tells them apart.
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            // Yields nothing, so validation through IValidatableObject finds no errors in this
            // type, including missing required values on deserialized instances.
            yield break;
        }
    }

}
