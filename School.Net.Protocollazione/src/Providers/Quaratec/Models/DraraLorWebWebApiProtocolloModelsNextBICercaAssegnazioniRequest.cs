using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;



namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// CercaAssegnazioniRequest
    /// </summary>
    [DataContract]
        public class DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniRequest :  IEquatable<DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniRequest>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the<see cref="DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniRequest" /> class.
        /// </summary>
        /// <param name="dataAssegnazioneDal">DataAssegnazioneDal (default to null).</param>
        /// <param name="dataAssegnazioneAl">DataAssegnazioneAl (default to null).</param>
        /// <param name="anno">Anno (default to null).</param>
        /// <param name="currentPage">CurrentPage (default to null).</param>
        /// <param name="pageSize">PageSize (default to null).</param>
        public DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniRequest(DateTime? dataAssegnazioneDal = default(DateTime?), DateTime? dataAssegnazioneAl = default(DateTime?), int? anno = default(int?), int? currentPage = default(int?), int? pageSize = default(int?))
        {
            // The values are kept exactly as passed. Every parameter is optional, so omitted ones
            // stay null and later drop out of the serialized request.
            this.DataAssegnazioneDal = dataAssegnazioneDal;
            this.DataAssegnazioneAl = dataAssegnazioneAl;
            this.Anno = anno;
            this.CurrentPage = currentPage;
            this.PageSize = pageSize;
        }
        

        /// <summary>
        /// Gets or Sets DataAssegnazioneDal
        /// </summary>
        [DataMember(Name="dataAssegnazioneDal", EmitDefaultValue=false)]
        public DateTime? DataAssegnazioneDal { get; set; }

        /// <summary>
        /// Gets or Sets DataAssegnazioneAl
        /// </summary>
        [DataMember(Name="dataAssegnazioneAl", EmitDefaultValue=false)]
        public DateTime? DataAssegnazioneAl { get; set; }

        /// <summary>
        /// Gets or Sets Anno
        /// </summary>
        [DataMember(Name="anno", EmitDefaultValue=false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Gets or Sets CurrentPage
        /// </summary>
        [DataMember(Name="currentPage", EmitDefaultValue=false)]
        public int? CurrentPage { get; set; }

        /// <summary>
        /// Gets or Sets PageSize
        /// </summary>
        [DataMember(Name="pageSize", EmitDefaultValue=false)]
        public int? PageSize { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Diagnostic text only. The two dates use the current culture, and null members print
            // as an empty value after their label.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniRequest {\n");
            sb.Append("  DataAssegnazioneDal: ").Append(DataAssegnazioneDal).Append("\n");
            sb.Append("  DataAssegnazioneAl: ").Append(DataAssegnazioneAl).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  CurrentPage: ").Append(CurrentPage).Append("\n");
            sb.Append("  PageSize: ").Append(PageSize).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // The property names in the output come from DataMember. Null members are skipped,
            // while CurrentPage = 0 or PageSize = 0 is still written, because the default compared
            // against is null.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Arguments of other types, and null, become null through as and give false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniRequest input)
        {
            // A null argument is never equal.
            if (input == null)
                return false;

            // Two requests match only when every member is equal or null on both sides.
            // DataAssegnazioneDal and DataAssegnazioneAl compare by ticks, ignoring Kind.
            return 
                (
                    this.DataAssegnazioneDal == input.DataAssegnazioneDal ||
                    (this.DataAssegnazioneDal != null &&
                    this.DataAssegnazioneDal.Equals(input.DataAssegnazioneDal))
                ) && 
                (
                    this.DataAssegnazioneAl == input.DataAssegnazioneAl ||
                    (this.DataAssegnazioneAl != null &&
                    this.DataAssegnazioneAl.Equals(input.DataAssegnazioneAl))
                ) && 
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) && 
                (
                    this.CurrentPage == input.CurrentPage ||
                    (this.CurrentPage != null &&
                    this.CurrentPage.Equals(input.CurrentPage))
                ) && 
                (
                    this.PageSize == input.PageSize ||
                    (this.PageSize != null &&
                    this.PageSize.Equals(input.PageSize))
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
                // This must cover the same members as Equals. The result depends on order:
                // CurrentPage = 2 with PageSize = 10 gives (41 * 59 + 2) * 59 + 10 = 142849, while
                // the swapped values give (41 * 59 + 10) * 59 + 2 = 143313.
                int hashCode = 41;
                // Null members are skipped. Since all properties are settable, a request must not
                // be changed while it is used as a key in a dictionary or set.
                if (this.DataAssegnazioneDal != null)
                    hashCode = hashCode * 59 + this.DataAssegnazioneDal.GetHashCode();
                if (this.DataAssegnazioneAl != null)
                    hashCode = hashCode * 59 + this.DataAssegnazioneAl.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                if (this.CurrentPage != null)
                    hashCode = hashCode * 59 + this.CurrentPage.GetHashCode();
                if (this.PageSize != null)
                    hashCode = hashCode * 59 + this.PageSize.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // This always yields no results. No range or ordering of the dates is checked, and a
            // request with every member null also passes.
            yield break;
        }
    }
}
