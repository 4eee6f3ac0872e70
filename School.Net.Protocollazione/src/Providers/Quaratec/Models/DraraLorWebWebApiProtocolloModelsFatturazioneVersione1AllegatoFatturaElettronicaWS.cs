using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using SwaggerDateConverter = School.Net.Protocollazione.Providers.Quaratec.Client.SwaggerDateConverter;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// One attachment of an electronic invoice, exchanged with the service. All four members are
    /// optional, and a null member is omitted from the serialized payload.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS : IEquatable<DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS" /> class.
        /// </summary>
        /// <param name="nomeFile">NomeFile.</param>
        /// <param name="mimeType">MimeType.</param>
        /// <param name="id">Id.</param>
        /// <param name="content">Content.</param>
        public DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS(string nomeFile = default(string), string mimeType = default(string), long? id = default(long?), byte[] content = default(byte[]))
        {
            // Values are stored as given. The Content array is kept by reference, not copied, so
            // writes to the caller's array show up here.
            this.NomeFile = nomeFile;
            this.MimeType = mimeType;
            this.Id = id;
            this.Content = content;
        }
        
        /// <summary>
        /// Gets or Sets NomeFile
        /// </summary>
        [DataMember(Name="nomeFile", EmitDefaultValue=false)]
        public string NomeFile { get; set; }
        /// <summary>
        /// Gets or Sets MimeType
        /// </summary>
        [DataMember(Name="mimeType", EmitDefaultValue=false)]
        public string MimeType { get; set; }
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }
        /// <summary>
        /// Gets or Sets Content
        /// </summary>
        [DataMember(Name="content", EmitDefaultValue=false)]
        public byte[] Content { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS {\n");
            sb.Append("  NomeFile: ").Append(NomeFile).Append("\n");
            sb.Append("  MimeType: ").Append(MimeType).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            // Appending a byte array prints its type name, not its bytes, so this text never
            // contains the file data.
            sb.Append("  Content: ").Append(Content).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            // Newtonsoft writes the byte[] Content as a base64 string, so the JSON is about a
            // third larger than the file. Null members are left out.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // Null or any other type becomes null through the as cast and so compares unequal.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS input) {
            // A null argument is never equal.
            if (input == null)
                return false;

            // A member matches when both sides are null or both hold equal values. NomeFile and
            // MimeType compare ordinally and case-sensitively, so a MimeType that differs only in
            // letter case does not match.
            return 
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
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.Content == input.Content ||
                    (this.Content != null &&
                    this.Content.Equals(input.Content))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Wraps on overflow instead of throwing under checked builds.
            unchecked // Overflow is fine, just wrap
            {
                // The seed is 41 and the multiplier is 59, and null members are skipped. With only
                // Id set to 7, the result is 41 * 59 + 7 = 2426. With every member null, the
                // result stays 41.
                int hashCode = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.NomeFile != null)
                    hashCode = hashCode * 59 + this.NomeFile.GetHashCode();
                    if (this.MimeType != null)
                    hashCode = hashCode * 59 + this.MimeType.GetHashCode();
                    if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                    if (this.Content != null)
                    hashCode = hashCode * 59 + this.Content.GetHashCode();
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
            // No member is checked. The iterator always yields nothing, so validation always
            // passes.
            yield break;
        }
    }

}
