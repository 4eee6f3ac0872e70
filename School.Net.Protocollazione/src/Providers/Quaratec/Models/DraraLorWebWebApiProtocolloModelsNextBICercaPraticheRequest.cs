using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// Paged search request for practices by registration date range and year. Unset criteria are
    /// left out of the JSON body.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsNextBICercaPraticheRequest :  IEquatable<DraraLorWebWebApiProtocolloModelsNextBICercaPraticheRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsNextBICercaPraticheRequest" /> class.
        /// </summary>
        /// <param name="dataProtocollazioneDal">dataProtocollazioneDal.</param>
        /// <param name="dataProtocollazioneAl">dataProtocollazioneAl.</param>
        /// <param name="anno">anno.</param>
        /// <param name="currentPage">currentPage.</param>
        /// <param name="pageSize">pageSize.</param>
        public DraraLorWebWebApiProtocolloModelsNextBICercaPraticheRequest(DateTime? dataProtocollazioneDal = default(DateTime?), DateTime? dataProtocollazioneAl = default(DateTime?), int? anno = default(int?), int? currentPage = default(int?), int? pageSize = default(int?))
        {
            // Values are stored as given. The range bounds are not compared with each other, and
            // the page values are not range-checked.
            this.DataProtocollazioneDal = dataProtocollazioneDal;
            this.DataProtocollazioneAl = dataProtocollazioneAl;
            this.Anno = anno;
            this.CurrentPage = currentPage;
            this.PageSize = pageSize;
        }
        
        /// <summary>
        /// Gets or Sets DataProtocollazioneDal
        /// </summary>
        [DataMember(Name="dataProtocollazioneDal", EmitDefaultValue=false)]
        public DateTime? DataProtocollazioneDal { get; set; }

        /// <summary>
        /// Gets or Sets DataProtocollazioneAl
        /// </summary>
        [DataMember(Name="dataProtocollazioneAl", EmitDefaultValue=false)]
        public DateTime? DataProtocollazioneAl { get; set; }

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
            // A null member appends nothing after its label, and dates print in the current
            // culture.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsNextBICercaPraticheRequest {\n");
            sb.Append("  DataProtocollazioneDal: ").Append(DataProtocollazioneDal).Append("\n");
            sb.Append("  DataProtocollazioneAl: ").Append(DataProtocollazioneAl).Append("\n");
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
            // Null criteria are omitted rather than sent as null, because of
            // EmitDefaultValue=false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsNextBICercaPraticheRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsNextBICercaPraticheRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsNextBICercaPraticheRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsNextBICercaPraticheRequest input)
        {
            if (input == null)
                return false;

            // Members match when both are null or equal. DateTime equality compares ticks only and
            // ignores Kind.
            return 
                (
                    this.DataProtocollazioneDal == input.DataProtocollazioneDal ||
                    (this.DataProtocollazioneDal != null &&
                    this.DataProtocollazioneDal.Equals(input.DataProtocollazioneDal))
                ) && 
                (
                    this.DataProtocollazioneAl == input.DataProtocollazioneAl ||
                    (this.DataProtocollazioneAl != null &&
                    this.DataProtocollazioneAl.Equals(input.DataProtocollazioneAl))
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
                // Field order matters. CurrentPage = 1 with PageSize = 20 gives (41 * 59 + 1) * 59
                // + 20 = 142800, while CurrentPage = 20 with PageSize = 1 gives 143902.
                var hashCode = 41;
                if (this.DataProtocollazioneDal != null)
                    hashCode = hashCode * 59 + this.DataProtocollazioneDal.GetHashCode();
                if (this.DataProtocollazioneAl != null)
                    hashCode = hashCode * 59 + this.DataProtocollazioneAl.GetHashCode();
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No validation errors are ever produced, so any paging values or date bounds pass.
            yield break;
        }
    }

}
