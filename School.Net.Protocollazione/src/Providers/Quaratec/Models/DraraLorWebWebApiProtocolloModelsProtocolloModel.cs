using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using OpenAPIDateConverter = School.Net.Protocollazione.Providers.Quaratec.Client.OpenAPIDateConverter;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsProtocolloModel
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloModel : IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloModel>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloModel" /> class.
        /// </summary>
        /// <param name="numero">numero.</param>
        /// <param name="codiceAOO">codiceAOO.</param>
        /// <param name="dataRegistrazione">dataRegistrazione.</param>
        /// <param name="oraRegistrazione">oraRegistrazione.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloModel(int? numero = default(int?), string codiceAOO = default(string), string dataRegistrazione = default(string), string oraRegistrazione = default(string))
        {
            this.Numero = numero;
            this.CodiceAOO = codiceAOO;
            // The date and time stay as the strings received. Nothing here parses them or checks
            // their format.
            this.DataRegistrazione = dataRegistrazione;
            this.OraRegistrazione = oraRegistrazione;
        }

        /// <summary>
        /// Gets or Sets Numero
        /// </summary>
        [DataMember(Name = "numero", EmitDefaultValue = false)]
        public int? Numero { get; set; }

        /// <summary>
        /// Gets or Sets CodiceAOO
        /// </summary>
        [DataMember(Name = "codiceAOO", EmitDefaultValue = false)]
        public string CodiceAOO { get; set; }

        /// <summary>
        /// Gets or Sets DataRegistrazione
        /// </summary>
        [DataMember(Name = "dataRegistrazione", EmitDefaultValue = false)]
        public string DataRegistrazione { get; set; }

        /// <summary>
        /// Gets or Sets OraRegistrazione
        /// </summary>
        [DataMember(Name = "oraRegistrazione", EmitDefaultValue = false)]
        public string OraRegistrazione { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloModel {\n");
            sb.Append("  Numero: ").Append(Numero).Append("\n");
            sb.Append("  CodiceAOO: ").Append(CodiceAOO).Append("\n");
            sb.Append("  DataRegistrazione: ").Append(DataRegistrazione).Append("\n");
            sb.Append("  OraRegistrazione: ").Append(OraRegistrazione).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Numero is an int?, whose default is null, so a Numero of 0 is still written. Only
            // null values are omitted.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloModel input)
        {
            if (input == null)
                return false;

            // Numero 0 and null are unequal. DataRegistrazione and OraRegistrazione are compared
            // as raw text, ordinally and case-sensitively, so the same moment written in two
            // formats compares unequal.
            return 
                (
                    this.Numero == input.Numero ||
                    (this.Numero != null &&
                    this.Numero.Equals(input.Numero))
                ) && 
                (
                    this.CodiceAOO == input.CodiceAOO ||
                    (this.CodiceAOO != null &&
                    this.CodiceAOO.Equals(input.CodiceAOO))
                ) && 
                (
                    this.DataRegistrazione == input.DataRegistrazione ||
                    (this.DataRegistrazione != null &&
                    this.DataRegistrazione.Equals(input.DataRegistrazione))
                ) && 
                (
                    this.OraRegistrazione == input.OraRegistrazione ||
                    (this.OraRegistrazione != null &&
                    this.OraRegistrazione.Equals(input.OraRegistrazione))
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
                // Each non-null field multiplies by 59 and then adds its hash, in declaration
                // order. With only Numero = 7 set, an int hashes to itself, so the result is 41 *
                // 59 + 7 = 2426. All fields null gives 41.
                int hashCode = 41;
                if (this.Numero != null)
                    hashCode = hashCode * 59 + this.Numero.GetHashCode();
                if (this.CodiceAOO != null)
                    hashCode = hashCode * 59 + this.CodiceAOO.GetHashCode();
                if (this.DataRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataRegistrazione.GetHashCode();
                if (this.OraRegistrazione != null)
                    hashCode = hashCode * 59 + this.OraRegistrazione.GetHashCode();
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
            // No checks are made, including on the format of the date and time strings, so every
            // instance validates.
            yield break;
        }
    }

}
