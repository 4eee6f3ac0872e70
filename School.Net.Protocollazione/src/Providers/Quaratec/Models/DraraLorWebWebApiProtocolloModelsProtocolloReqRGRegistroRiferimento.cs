using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace School.Net.Protocollazione.Providers.Quaratec.Models { 
    /// <summary>
    /// Request model with three optional members. Nothing here requires IdAOO or CodiceAOO, or
    /// rejects both being set. Every non-null member is serialized, and null ones are omitted.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroRiferimento : IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroRiferimento>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroRiferimento" /> class.
        /// </summary>
        /// <param name="codiceRegistroRiferimento">CodiceRegistroRiferimento.</param>
        /// <param name="idAOO">IdAOO.</param>
        /// <param name="codiceAOO">CodiceAOO.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroRiferimento(string codiceRegistroRiferimento = null, long? idAOO = null, string codiceAOO = null)
        {
            // Strings are stored as given. An empty string is kept and serialized as "", unlike
            // null, which is omitted.
            this.CodiceRegistroRiferimento = codiceRegistroRiferimento;
            this.IdAOO = idAOO;
            this.CodiceAOO = codiceAOO;
        }
        
        /// <summary>
        /// Gets or Sets CodiceRegistroRiferimento
        /// </summary>
        [DataMember(Name="codiceRegistroRiferimento", EmitDefaultValue=false)]
        public string CodiceRegistroRiferimento { get; set; }
        
        /// <summary>
        /// Gets or Sets IdAOO
        /// </summary>
        [DataMember(Name="idAOO", EmitDefaultValue=false)]
        public long? IdAOO { get; set; }
        
        /// <summary>
        /// Gets or Sets CodiceAOO
        /// </summary>
        [DataMember(Name="codiceAOO", EmitDefaultValue=false)]
        public string CodiceAOO { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroRiferimento {\n");
            sb.Append("  CodiceRegistroRiferimento: ").Append(CodiceRegistroRiferimento).Append("\n");
            sb.Append("  IdAOO: ").Append(IdAOO).Append("\n");
            sb.Append("  CodiceAOO: ").Append(CodiceAOO).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Json.NET writes the keys "codiceRegistroRiferimento", "idAOO" and "codiceAOO", taken
            // from the DataMember names.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroRiferimento);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroRiferimento instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroRiferimento to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloReqRGRegistroRiferimento input)
        {
            if (input == null)
                return false;

            // String members compare with string.Equals, which is ordinal and case-sensitive, so
            // "abc" and "ABC" differ. Null on both sides counts as equal, and null on one side as
            // unequal.
            return 
                (
                    this.CodiceRegistroRiferimento == input.CodiceRegistroRiferimento ||
                    (this.CodiceRegistroRiferimento != null &&
                    this.CodiceRegistroRiferimento.Equals(input.CodiceRegistroRiferimento))
                ) && 
                (
                    this.IdAOO == input.IdAOO ||
                    (this.IdAOO != null &&
                    this.IdAOO.Equals(input.IdAOO))
                ) && 
                (
                    this.CodiceAOO == input.CodiceAOO ||
                    (this.CodiceAOO != null &&
                    this.CodiceAOO.Equals(input.CodiceAOO))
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
                // Example: IdAOO = 7 alone gives 41 * 59 + 7 = 2426. The string members hash
                // through string.GetHashCode, which is not guaranteed stable across processes, so
                // this value must not be stored or compared between runs.
                int hashCode = 41;
                if (this.CodiceRegistroRiferimento != null)
                    hashCode = hashCode * 59 + this.CodiceRegistroRiferimento.GetHashCode();
                if (this.IdAOO != null)
                    hashCode = hashCode * 59 + this.IdAOO.GetHashCode();
                if (this.CodiceAOO != null)
                    hashCode = hashCode * 59 + this.CodiceAOO.GetHashCode();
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
            // Always yields an empty sequence, so any combination of members passes validation.
            yield break;
        }
    }
}
