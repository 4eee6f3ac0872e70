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
    /// One PDF entry of an invoice search result. It is serialized like the parent: null properties
    /// are omitted and keys come from each DataMember Name. When the parent compares its PDF lists,
    /// entries are matched through this class's Equals.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel :  IEquatable<DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel" /> class.
        /// </summary>
        /// <param name="idFilePfd">idFilePfd.</param>
        /// <param name="nomeFilePdf">nomeFilePdf.</param>
        /// <param name="pathPdf">pathPdf.</param>
        /// <param name="mimeTypePDF">mimeTypePDF.</param>
        public DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel(long? idFilePfd = default(long?), string nomeFilePdf = default(string), string pathPdf = default(string), string mimeTypePDF = default(string))
        {
            // All arguments default to null and are stored as given, unchecked.
            this.IdFilePfd = idFilePfd;
            this.NomeFilePdf = nomeFilePdf;
            this.PathPdf = pathPdf;
            this.MimeTypePDF = mimeTypePDF;
        }
        
        /// <summary>
        /// Gets or Sets IdFilePfd
        /// </summary>
        [DataMember(Name="idFilePfd", EmitDefaultValue=false)]
        public long? IdFilePfd { get; set; }

        /// <summary>
        /// Gets or Sets NomeFilePdf
        /// </summary>
        [DataMember(Name="nomeFilePdf", EmitDefaultValue=false)]
        public string NomeFilePdf { get; set; }

        /// <summary>
        /// Gets or Sets PathPdf
        /// </summary>
        [DataMember(Name="pathPdf", EmitDefaultValue=false)]
        public string PathPdf { get; set; }

        /// <summary>
        /// Gets or Sets MimeTypePDF
        /// </summary>
        [DataMember(Name="mimeTypePDF", EmitDefaultValue=false)]
        public string MimeTypePDF { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel {\n");
            sb.Append("  IdFilePfd: ").Append(IdFilePfd).Append("\n");
            sb.Append("  NomeFilePdf: ").Append(NomeFilePdf).Append("\n");
            sb.Append("  PathPdf: ").Append(PathPdf).Append("\n");
            sb.Append("  MimeTypePDF: ").Append(MimeTypePDF).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsCercaFatturePdfFatturaModel input)
        {
            if (input == null)
                return false;

            // A field matches when both sides are null or both are equal; one null and one set
            // never match. Strings compare ordinally, so a MIME type that differs only in letter
            // case does not match.
            return 
                (
                    this.IdFilePfd == input.IdFilePfd ||
                    (this.IdFilePfd != null &&
                    this.IdFilePfd.Equals(input.IdFilePfd))
                ) && 
                (
                    this.NomeFilePdf == input.NomeFilePdf ||
                    (this.NomeFilePdf != null &&
                    this.NomeFilePdf.Equals(input.NomeFilePdf))
                ) && 
                (
                    this.PathPdf == input.PathPdf ||
                    (this.PathPdf != null &&
                    this.PathPdf.Equals(input.PathPdf))
                ) && 
                (
                    this.MimeTypePDF == input.MimeTypePDF ||
                    (this.MimeTypePDF != null &&
                    this.MimeTypePDF.Equals(input.MimeTypePDF))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Same scheme as the parent: start at 41, then hash * 59 + fieldHash for each set
                // field, in this order, wrapping on overflow. Example: with only IdFilePfd = 5,
                // the result is 41 * 59 + 5 = 2424. Null fields are skipped.
                int hashCode = 41;
                if (this.IdFilePfd != null)
                    hashCode = hashCode * 59 + this.IdFilePfd.GetHashCode();
                if (this.NomeFilePdf != null)
                    hashCode = hashCode * 59 + this.NomeFilePdf.GetHashCode();
                if (this.PathPdf != null)
                    hashCode = hashCode * 59 + this.PathPdf.GetHashCode();
                if (this.MimeTypePDF != null)
                    hashCode = hashCode * 59 + this.MimeTypePDF.GetHashCode();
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
            // Always reports no errors, whatever the field values.
            yield break;
        }
    }

}
