using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RestSharp;
using System.Runtime.Serialization;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{

    /// <summary>
    /// This is the element type of ListaMetadati in the AssociaTipoDocumento model, and its Equals
    /// decides how two such lists compare.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato : IEquatable<DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato>, IValidatableObject
    {
        // <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato" /> class.
        /// </summary>
        /// <param name="nome">nome.</param>
        /// <param name="valore">valore.</param>
        public DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato(string nome = default, string valore = default)
        {
            Nome = nome;
            Valore = valore;
        }

        /// <summary>
        /// Gets or Sets Nome
        /// </summary>
        [DataMember(Name = "nome", EmitDefaultValue = false)]
        public string Nome { get; set; }
        /// <summary>
        /// Gets or Sets Valore
        /// </summary>
        [DataMember(Name = "valore", EmitDefaultValue = false)]
        public string Valore { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato {\n");
            sb.Append("  Nome: ").Append(Nome).Append("\n");
            sb.Append("  Valore: ").Append(Valore).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // A null Nome or Valore is left out of the JSON rather than written as null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return Equals(input as DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAssociaValoreMetadato input)
        {
            if (input == null)
                return false;

            // String Equals is ordinal and case-sensitive, so "A" and "a" are different names or
            // values.
            return
                (
                    this.Nome == input.Nome ||
                    (this.Nome != null &&
                    this.Nome.Equals(input.Nome))
                ) &&
                (
                    this.Valore == input.Valore ||
                    (this.Valore != null &&
                    this.Valore.Equals(input.Valore))
                );

        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // With Nome = "x" and Valore null, the result is 41 * 59 plus the hash of "x". String
            // hash codes are not guaranteed stable across processes, so this value must not be
            // persisted or compared between runs.
            var hashCode = 41;
            if (this.Nome != null)
                hashCode = hashCode * 59 + this.Nome.GetHashCode();

            if (this.Valore != null)
                hashCode = hashCode * 59 + this.Valore.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
