/*
 * Describes one attachment of an electronic invoice as exchanged with the protocol web API. It
 * holds an optional numeric id, a required file name and MIME type, an optional title and
 * description, and two values that the class itself never assigns. The public constructor enforces
 * the two required strings by throwing, while the protected parameterless constructor marked for
 * JSON deserialization skips that check. Equality, hashing and ToString all walk the same seven
 * properties in the same order, so a new property has to be added to all three to keep them
 * consistent.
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
    /// Every data member uses EmitDefaultValue=false, so a property left null is omitted from
    /// serialized output rather than written as null. IsFileFattura and Percorso have private
    /// setters that no code in this class calls, so code outside the class cannot set them.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel : IEquatable<DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel>, IValidatableObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel" /> class.
        /// </summary>
        /// <param name="idAllegatoFatturaElettronica">idAllegatoFatturaElettronica.</param>
        /// <param name="nomeFile">nomeFile (required).</param>
        /// <param name="mimeType">mimeType (required).</param>
        /// <param name="titolo">titolo.</param>
        /// <param name="descrizione">descrizione.</param>
        public DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel(long? idAllegatoFatturaElettronica = default(long?), string nomeFile = default(string), string mimeType = default(string), string titolo = default(string), string descrizione = default(string))
        {
            // Only null is rejected, so an empty string passes. nomeFile is tested before
            // mimeType, so a call that leaves both at their defaults throws InvalidDataException
            // naming nomeFile, and never reaches the mimeType check or the optional assignments
            // below.
            if (nomeFile == null)
                throw new InvalidDataException("nomeFile is a required property for DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel and cannot be null");
            else
                this.NomeFile = nomeFile;
            // to ensure "mimeType" is required (not null)
            if (mimeType == null)
                throw new InvalidDataException("mimeType is a required property for DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel and cannot be null");
            else
                this.MimeType = mimeType;
            // Optional values are stored as given, null included, and a null value is then left
            // out when the instance is serialized.
            this.IdAllegatoFatturaElettronica = idAllegatoFatturaElettronica;
            this.Titolo = titolo;
            this.Descrizione = descrizione;
        }

        /// <summary>
        /// idAllegatoFatturaElettronica
        /// </summary>
        /// <value>idAllegatoFatturaElettronica</value>
        [DataMember(Name="idAllegatoFatturaElettronica", EmitDefaultValue=false)]
        public long? IdAllegatoFatturaElettronica { get; set; }
        /// <summary>
        /// nomeFile
        /// </summary>
        /// <value>nomeFile</value>
        [DataMember(Name="nomeFile", EmitDefaultValue=false)]
        public string NomeFile { get; set; }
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
        /// isFileFattura
        /// </summary>
        /// <value>isFileFattura</value>
        [DataMember(Name="isFileFattura", EmitDefaultValue=false)]
        public bool? IsFileFattura { get; private set; }
        /// <summary>
        /// percorso
        /// </summary>
        /// <value>percorso</value>
        [DataMember(Name="percorso", EmitDefaultValue=false)]
        public string Percorso { get; private set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Builds one labelled line per property, in declaration order, enclosed by a class
            // header and a closing brace.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel {\n");
            // The nullable long is boxed to object. A null value becomes a null reference, which
            // Append writes as nothing, so the line reads "  IdAllegatoFatturaElettronica: " with
            // nothing after it, while 12 prints as "12".
            sb.Append("  IdAllegatoFatturaElettronica: ").Append(IdAllegatoFatturaElettronica).Append("\n");
            sb.Append("  NomeFile: ").Append(NomeFile).Append("\n");
            sb.Append("  MimeType: ").Append(MimeType).Append("\n");
            sb.Append("  Titolo: ").Append(Titolo).Append("\n");
            sb.Append("  Descrizione: ").Append(Descrizione).Append("\n");
            // A set flag prints as True or False, and a null one leaves the text after the label
            // empty.
            sb.Append("  IsFileFattura: ").Append(IsFileFattura).Append("\n");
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
            // Any argument that is null or not this type becomes null through the as cast, so the
            // typed overload returns false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel input) {
            if (input == null)
                return false;

            // Each clause passes if == holds, which for nullable values is also true when both are
            // null, or if this side is non-null and Equals the other side. For the id, null
            // against null passes, 5 against null fails both tests, and null against 5 fails
            // because the left side is null. The && chain stops at the first property that
            // differs.
            return 
                (
                    this.IdAllegatoFatturaElettronica == input.IdAllegatoFatturaElettronica ||
                    (this.IdAllegatoFatturaElettronica != null &&
                    this.IdAllegatoFatturaElettronica.Equals(input.IdAllegatoFatturaElettronica))
                ) && 
                (
                    this.NomeFile == input.NomeFile ||
                    (this.NomeFile != null &&
                    this.NomeFile.Equals(input.NomeFile))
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
                    this.IsFileFattura == input.IsFileFattura ||
                    (this.IsFileFattura != null &&
                    this.IsFileFattura.Equals(input.IsFileFattura))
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
                // An instance whose properties are all null hashes to exactly 41.
                int hashCode = 41;
                // Null properties are skipped rather than folded in as zero. With the id set to 3,
                // whose long hash is 3, the running value becomes 41 * 59 + 3 = 2422, and each
                // later non-null property multiplies it by 59 again before adding its own hash.
                if (this.IdAllegatoFatturaElettronica != null)
                    hashCode = hashCode * 59 + this.IdAllegatoFatturaElettronica.GetHashCode();
                if (this.NomeFile != null)
                    hashCode = hashCode * 59 + this.NomeFile.GetHashCode();
                if (this.MimeType != null)
                    hashCode = hashCode * 59 + this.MimeType.GetHashCode();
                if (this.Titolo != null)
                    hashCode = hashCode * 59 + this.Titolo.GetHashCode();
                if (this.Descrizione != null)
                    hashCode = hashCode * 59 + this.Descrizione.GetHashCode();
                // bool hashes to 1 for true and 0 for false. A false flag therefore still
                // multiplies the running value by 59, while a null flag leaves it unchanged.
                if (this.IsFileFattura != null)
                    hashCode = hashCode * 59 + this.IsFileFattura.GetHashCode();
                if (this.Percorso != null)
                    hashCode = hashCode * 59 + this.Percorso.GetHashCode();
                // Equals and this method read the same seven properties, so instances that are
                // equal produce the same hash. Because the properties can change after
                // construction, changing one while the instance sits in a hash-based collection
                // changes its hash.
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            // Yields no results, so validation through IValidatableObject adds no errors for this
            // type, even when a deserialized instance lacks NomeFile or MimeType.
            yield break;
        }
    }

}
