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
    /// All four constructor parameters are required, and each null throws InvalidDataException.
    /// They are checked in the order idAllegato, content, nomeFile, mimeType, so the first null in
    /// that order names the message. An empty array or empty string passes. The protected
    /// JsonConstructor skips these checks, so deserialized instances can carry nulls.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel : IEquatable<DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel>, IValidatableObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel" /> class.
        /// </summary>
        /// <param name="idAllegato">idAllegato (required).</param>
        /// <param name="content">content (required).</param>
        /// <param name="nomeFile">nomeFile (required).</param>
        /// <param name="mimeType">mimeType (required).</param>
        public DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel(long? idAllegato = default(long?), byte[] content = default(byte[]), string nomeFile = default(string), string mimeType = default(string))
        {
            // to ensure "idAllegato" is required (not null)
            if (idAllegato == null)
                throw new InvalidDataException("idAllegato is a required property for DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel and cannot be null");
            else
                this.IdAllegato = idAllegato;
            // to ensure "content" is required (not null)
            if (content == null)
                throw new InvalidDataException("content is a required property for DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel and cannot be null");
            else
                this.Content = content;
            // to ensure "nomeFile" is required (not null)
            if (nomeFile == null)
                throw new InvalidDataException("nomeFile is a required property for DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel and cannot be null");
            else
                this.NomeFile = nomeFile;
            // to ensure "mimeType" is required (not null)
            if (mimeType == null)
                throw new InvalidDataException("mimeType is a required property for DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel and cannot be null");
            else
                this.MimeType = mimeType;
        }

        /// <summary>
        /// idAllegato
        /// </summary>
        /// <value>idAllegato</value>
        [DataMember(Name="idAllegato", EmitDefaultValue=false)]
        public long? IdAllegato { get; set; }
        /// <summary>
        /// content
        /// </summary>
        /// <value>content</value>
        [DataMember(Name="content", EmitDefaultValue=false)]
        public byte[] Content { get; set; }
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
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel {\n");
            sb.Append("  IdAllegato: ").Append(IdAllegato).Append("\n");
            // Content goes through Append(object), which prints the array's type name, not its
            // bytes, so file data never lands in this text.
            sb.Append("  Content: ").Append(Content).Append("\n");
            sb.Append("  NomeFile: ").Append(NomeFile).Append("\n");
            sb.Append("  MimeType: ").Append(MimeType).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // `as` yields null for a null argument or a different type, and both then compare
            // unequal.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAllegatoVersionamentoWSModel input) {
            if (input == null)
                return false;

            // Two nulls count as equal, and strings compare ordinally and case-sensitively.
            return 
                (
                    this.IdAllegato == input.IdAllegato ||
                    (this.IdAllegato != null &&
                    this.IdAllegato.Equals(input.IdAllegato))
                ) && 
                (
                    this.Content == input.Content ||
                    (this.Content != null &&
                    this.Content.Equals(input.Content))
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
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // unchecked keeps the chain wrapping on overflow. Starting from 41, each non-null
            // field multiplies by 59 and adds its own hash, in the same field order as Equals. A
            // null field leaves the value unchanged.
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                if (this.IdAllegato != null)
                    hashCode = hashCode * 59 + this.IdAllegato.GetHashCode();
                if (this.Content != null)
                    hashCode = hashCode * 59 + this.Content.GetHashCode();
                if (this.NomeFile != null)
                    hashCode = hashCode * 59 + this.NomeFile.GetHashCode();
                if (this.MimeType != null)
                    hashCode = hashCode * 59 + this.MimeType.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            // Yields no results, so validation always passes, including for nulls that came in
            // through deserialization.
            yield break;
        }
    }

}
