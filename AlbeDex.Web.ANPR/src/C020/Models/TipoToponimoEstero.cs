using System;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace AlbeDex.Web.ANPR.C020.Models
{
    /// <summary>
    /// Toponimo Estero utilizzato nell&#39;indirizzo.
    /// </summary>
    [DataContract]
    public class TipoToponimoEstero
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoToponimoEstero" /> class.
        /// </summary>
        /// <param name="denominazione">Denominazione del toponimo estero.</param>
        /// <param name="numeroCivico">Numero civico del toponimo estero.</param>
        public TipoToponimoEstero(string denominazione = default(string), string numeroCivico = default(string))
        {
            // Both values are kept as given, including null or empty. NumeroCivico is text, so a
            // house number with letters or slashes passes through unchanged.
            this.Denominazione = denominazione;
            this.NumeroCivico = numeroCivico;
        }

        /// <summary>
        /// Denominazione del toponimo estero
        /// </summary>
        /// <value>Denominazione del toponimo estero</value>
        [DataMember(Name="denominazione", EmitDefaultValue=false)]
        public string Denominazione { get; set; }

        /// <summary>
        /// Numero civico del toponimo estero
        /// </summary>
        /// <value>Numero civico del toponimo estero</value>
        [DataMember(Name="numeroCivico", EmitDefaultValue=false)]
        public string NumeroCivico { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Null fields print as empty values after their labels.
            var sb = new StringBuilder();
            sb.Append("class TipoToponimoEstero {\n");
            sb.Append("  Denominazione: ").Append(Denominazione).Append("\n");
            sb.Append("  NumeroCivico: ").Append(NumeroCivico).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // A null Denominazione or NumeroCivico is omitted from the JSON because of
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
            // Null and other types cast to null and yield false.
            return this.Equals(input as TipoToponimoEstero);
        }

        /// <summary>
        /// Returns true if TipoToponimoEstero instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoToponimoEstero to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoToponimoEstero input)
        {
            if (input == null)
                return false;

            // The two instances are equal only if both strings match ordinally or both are null.
            return 
                (
                    this.Denominazione == input.Denominazione ||
                    (this.Denominazione != null &&
                    this.Denominazione.Equals(input.Denominazione))
                ) && 
                (
                    this.NumeroCivico == input.NumeroCivico ||
                    (this.NumeroCivico != null &&
                    this.NumeroCivico.Equals(input.NumeroCivico))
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
                // With both fields set to d and n, the result is (41 * 59 + hash(d)) * 59 +
                // hash(n), which is 142721 + 59 * hash(d) + hash(n) with int wrap-around. All null
                // gives 41, and a single set field gives 2419 plus its hash.
                int hashCode = 41;
                if (this.Denominazione != null)
                    hashCode = hashCode * 59 + this.Denominazione.GetHashCode();
                if (this.NumeroCivico != null)
                    hashCode = hashCode * 59 + this.NumeroCivico.GetHashCode();
                return hashCode;
            }
        }
    }
}
