/*
 * Bundles the outcome of a request for a procedure's protocol number into one result. Esito
 * carries an outcome object whose only field is a nullable bool, and Protocollo carries the
 * protocol-number response. Both are serialized under the names "esito" and "protocollo" and are
 * omitted from JSON when null. Equality, hashing and ToString delegate to the two nested objects,
 * and validation reports nothing.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Reflection.Emit;
 

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// SuapeGetNumeroProtocolloPraticaResultSuapeGetNumeroProtocolloPraticaResponseSuapeEsitoResponse
    /// </summary>
    [DataContract(Name = "DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResultDraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponseDraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse")]
    public class DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResultDraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponseDraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse : IEquatable<DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResultDraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponseDraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResultDraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponseDraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse" /> class.
        /// </summary>
        /// <param name="esito">esito.</param>
        /// <param name="protocollo">protocollo.</param>
        public DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResultDraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponseDraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse(DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse esito = default(DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse), DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse protocollo = default(DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse))
        {
            // Both parts default to null and are stored by reference, so later changes made
            // through the caller's objects appear in this result.
            this.Esito = esito;
            this.Protocollo = protocollo;
        }
        
        /// <summary>
        /// Gets or Sets Esito
        /// </summary>
        [DataMember(Name="esito", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse Esito { get; set; }

        /// <summary>
        /// Gets or Sets Protocollo
        /// </summary>
        [DataMember(Name="protocollo", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponse Protocollo { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Each nested object appends its own "class ... {" block, so the output nests one dump
            // inside another; a null part leaves the text after its colon empty.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResultDraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponseDraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse {\n");
            sb.Append("  Esito: ").Append(Esito).Append("\n");
            sb.Append("  Protocollo: ").Append(Protocollo).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Nested objects are serialized inline. With Esito.Valore true and Protocollo null,
            // the result is an object holding only "esito": { "valore": true }.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null argument or an object of any other type yields null here, and the typed
            // overload then returns false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResultDraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponseDraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResultDraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponseDraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResultDraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponseDraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResultDraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaResponseDraraLorWebWebApiProtocolloModelsSuapeSuapeEsitoResponse input)
        {
            // A null argument never matches, even when both parts of this instance are null.
            if (input == null)
                return false;

            // For Esito, == compares references because the shown outcome type does not overload
            // it; two distinct outcomes with the same Valore then match through their Equals.
            // Protocollo is compared by its own type's == and Equals in the same way.
            return 
                (
                    this.Esito == input.Esito ||
                    (this.Esito != null &&
                    this.Esito.Equals(input.Esito))
                ) && 
                (
                    this.Protocollo == input.Protocollo ||
                    (this.Protocollo != null &&
                    this.Protocollo.Equals(input.Protocollo))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps instead of throwing, even in a checked build.
            unchecked // Overflow is fine, just wrap
            {
                // The seed of 41 is also the result when both parts are null.
                int hashCode = 41;
                // The outcome's hash is itself seeded with 41: Valore true gives 41 * 59 + 1 =
                // 2420. With a null Protocollo this result then becomes 41 * 59 + 2420 = 4839.
                if (this.Esito != null)
                    hashCode = hashCode * 59 + this.Esito.GetHashCode();
                // A null Protocollo is skipped rather than mixed in as zero.
                if (this.Protocollo != null)
                    hashCode = hashCode * 59 + this.Protocollo.GetHashCode();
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
            // No result is yielded, so validation of this wrapper succeeds whatever its parts
            // hold.
            yield break;
        }
    }

}
