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
    /// Reply to the protocol-number call. Json.NET reads and writes only the [DataMember]
    /// properties, under the names given. A key missing from the JSON leaves the matching property
    /// null.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse : IEquatable<DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse" /> class.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse(string codiceAmministrazione = null, string codiceAOO = null, string codiceRegistro = null, long? numeroProtocollo = default(long?), DateTime? dataRegistrazione = default(DateTime?))
        {
            this.CodiceAmministrazione = codiceAmministrazione;
            this.CodiceAOO = codiceAOO;
            this.CodiceRegistro = codiceRegistro;
            this.NumeroProtocollo = numeroProtocollo;
            this.DataRegistrazione = dataRegistrazione;
        }
        
        /// <summary>
        /// Gets or Sets CodiceAmministrazione
        /// </summary>
        [DataMember(Name="codiceAmministrazione", EmitDefaultValue=false)]
        public string CodiceAmministrazione { get; set; }
        /// <summary>
        /// Gets or Sets CodiceAOO
        /// </summary>
        [DataMember(Name="codiceAOO", EmitDefaultValue=false)]
        public string CodiceAOO { get; set; }
        /// <summary>
        /// Gets or Sets CodiceRegistro
        /// </summary>
        [DataMember(Name="codiceRegistro", EmitDefaultValue=false)]
        public string CodiceRegistro { get; set; }
        /// <summary>
        /// Gets or Sets NumeroProtocollo
        /// </summary>
        [DataMember(Name="numeroProtocollo", EmitDefaultValue=false)]
        public long? NumeroProtocollo { get; set; }
        /// <summary>
        /// Gets or Sets DataRegistrazione
        /// </summary>
        [DataMember(Name="dataRegistrazione", EmitDefaultValue=false)]
        public DateTime? DataRegistrazione { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse {\n");
            sb.Append("  CodiceAmministrazione: ").Append(CodiceAmministrazione).Append("\n");
            sb.Append("  CodiceAOO: ").Append(CodiceAOO).Append("\n");
            sb.Append("  CodiceRegistro: ").Append(CodiceRegistro).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            // DataRegistrazione is formatted with the current thread culture, so this text varies
            // between machines.
            sb.Append("  DataRegistrazione: ").Append(DataRegistrazione).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // DataRegistrazione is written in Json.NET's default ISO 8601 form, and null
            // properties are omitted.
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
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse input)
        {
            if (input == null)
                return false;

            // Strings compare ordinally and case-sensitively. For the nullable fields, two nulls
            // are equal. DateTime equality compares ticks only, so two values with the same ticks
            // but a different Kind count as equal.
            return 
                (
                    this.CodiceAmministrazione == input.CodiceAmministrazione ||
                    (this.CodiceAmministrazione != null &&
                    this.CodiceAmministrazione.Equals(input.CodiceAmministrazione))
                ) && 
                (
                    this.CodiceAOO == input.CodiceAOO ||
                    (this.CodiceAOO != null &&
                    this.CodiceAOO.Equals(input.CodiceAOO))
                ) && 
                (
                    this.CodiceRegistro == input.CodiceRegistro ||
                    (this.CodiceRegistro != null &&
                    this.CodiceRegistro.Equals(input.CodiceRegistro))
                ) && 
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo != null &&
                    this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) && 
                (
                    this.DataRegistrazione == input.DataRegistrazione ||
                    (this.DataRegistrazione != null &&
                    this.DataRegistrazione.Equals(input.DataRegistrazione))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // With overflow checking on for the build, the arithmetic would otherwise throw
            // instead of wrapping.
            unchecked // Overflow is fine, just wrap
            {
                // With only NumeroProtocollo = 5 set, the hash is 41 * 59 + 5 = 2424, since a long
                // in int range hashes to itself. Null fields add nothing. Keep this list in step
                // with Equals.
                int hashCode = 41;
                if (this.CodiceAmministrazione != null)
                    hashCode = hashCode * 59 + this.CodiceAmministrazione.GetHashCode();
                if (this.CodiceAOO != null)
                    hashCode = hashCode * 59 + this.CodiceAOO.GetHashCode();
                if (this.CodiceRegistro != null)
                    hashCode = hashCode * 59 + this.CodiceRegistro.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.DataRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataRegistrazione.GetHashCode();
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
            // No rule is checked, so every instance is valid whatever its contents.
            yield break;
        }
    }

}
