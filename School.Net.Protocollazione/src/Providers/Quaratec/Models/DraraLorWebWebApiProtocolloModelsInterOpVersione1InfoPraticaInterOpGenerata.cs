namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using RestSharp;
    using Newtonsoft.Json;
    using System.Linq;
    using System.Text;
    using System.Runtime.Serialization;
    using System.Collections;
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsInterOpVersione1InfoPraticaInterOpGenerata
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsInterOpVersione1InfoPraticaInterOpGenerata : IEquatable<DraraLorWebWebApiProtocolloModelsInterOpVersione1InfoPraticaInterOpGenerata>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsInterOpVersione1InfoPraticaInterOpGenerata" /> class.
        /// </summary>
        /// <param name="pratica">pratica.</param>
        /// <param name="registro">registro.</param>
        public DraraLorWebWebApiProtocolloModelsInterOpVersione1InfoPraticaInterOpGenerata(DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp pratica = default(DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp), DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp registro = default(DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp))
        {
            // Both members are optional and stored unchecked, so either may be null.
            this.Pratica = pratica;
            this.Registro = registro;
        }

        /// <summary>
        /// Gets or Sets Pratica
        /// </summary>
        [DataMember(Name = "pratica", EmitDefaultValue = false)]
        public DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp Pratica { get; set; }
        /// <summary>
        /// Gets or Sets Registro
        /// </summary>
        [DataMember(Name = "registro", EmitDefaultValue = false)]
        public DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp Registro { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsInterOpVersione1InfoPraticaInterOpGenerata {\n");
            // Each nested object is appended through its own ToString. A null leaves only the
            // label.
            sb.Append("  Pratica: ").Append(Pratica).Append("\n");
            sb.Append("  Registro: ").Append(Registro).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Only DataMember properties are written, under their lower-case names. Null members
            // are omitted because EmitDefaultValue is false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Null or an unrelated type becomes null through the as cast and compares unequal.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsInterOpVersione1InfoPraticaInterOpGenerata);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsInterOpVersione1InfoPraticaInterOpGenerata instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsInterOpVersione1InfoPraticaInterOpGenerata to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsInterOpVersione1InfoPraticaInterOpGenerata input)
        {
            if (input == null)
                return false;

            // Two nulls count as equal. Otherwise the result rests on the nested types' own
            // Equals.
            return
                (
                    this.Pratica == input.Pratica ||
                    (this.Pratica != null &&
                    this.Pratica.Equals(input.Pratica))
                ) &&
                (
                    this.Registro == input.Registro ||
                    (this.Registro != null &&
                    this.Registro.Equals(input.Registro))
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
                // The hash starts at 41 and is multiplied by 59 before each non-null hash is
                // added. With both members null the result is 41. With only Registro set, holding
                // hash h, it is 41 * 59 + h = 2419 + h.
                int hashCode = 41;
                if (this.Pratica != null)
                    hashCode = hashCode * 59 + this.Pratica.GetHashCode();
                if (this.Registro != null)
                    hashCode = hashCode * 59 + this.Registro.GetHashCode();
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
            // No constraints are declared, so validation always yields no errors.
            yield break;
        }
    }
}
