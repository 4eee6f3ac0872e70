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
    /// Request carrying only IdPratica, typed long? here and string in the protocol-number request.
    /// When null it is left out of the JSON body entirely.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsTipoDocumentoCercaTipoDocRequest : IEquatable<DraraLorWebWebApiProtocolloModelsTipoDocumentoCercaTipoDocRequest>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsTipoDocumentoCercaTipoDocRequest" /> class.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsTipoDocumentoCercaTipoDocRequest(long? idPratica = default(long?))
        {
            this.IdPratica = idPratica;
        }
        
        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public long? IdPratica { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsTipoDocumentoCercaTipoDocRequest {\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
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
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsTipoDocumentoCercaTipoDocRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsTipoDocumentoCercaTipoDocRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsTipoDocumentoCercaTipoDocRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsTipoDocumentoCercaTipoDocRequest input)
        {
            if (input == null)
                return false;

            // Two nulls are equal, a null and a value are not, and two values are equal only when
            // they match exactly.
            return 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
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
                // Null gives 41, and IdPratica = 1 gives 41 * 59 + 1 = 2420. Because
                // long.GetHashCode XORs its two 32-bit halves, both 0 and -1 give 2419.
                int hashCode = 41;
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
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
            // No rule is checked. A null IdPratica passes too.
            yield break;
        }
    }

}
