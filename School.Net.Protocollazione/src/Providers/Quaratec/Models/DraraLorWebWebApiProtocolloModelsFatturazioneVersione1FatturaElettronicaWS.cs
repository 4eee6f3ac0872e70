using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using SwaggerDateConverter = School.Net.Protocollazione.Providers.Quaratec.Client.SwaggerDateConverter;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// An electronic invoice exchanged with the service: IdentificativoSdI, its attachments in
    /// Allegati, RiferimentoProtocollo, and the single invoices in Fatture. Every member is
    /// optional, and a null member is omitted from the serialized payload.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsFatturazioneVersione1FatturaElettronicaWS : IEquatable<DraraLorWebWebApiProtocolloModelsFatturazioneVersione1FatturaElettronicaWS>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFatturazioneVersione1FatturaElettronicaWS" /> class.
        /// </summary>
        /// <param name="identificativoSdI">IdentificativoSdI.</param>
        /// <param name="allegati">Allegati.</param>
        /// <param name="riferimentoProtocollo">RiferimentoProtocollo.</param>
        /// <param name="fatture">Fatture.</param>
        public DraraLorWebWebApiProtocolloModelsFatturazioneVersione1FatturaElettronicaWS(string identificativoSdI = default(string), List<DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS> allegati = default(List<DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS>), DraraLorWebWebApiProtocolloModelsRiferimentoRegistrazioneWS riferimentoProtocollo = default(DraraLorWebWebApiProtocolloModelsRiferimentoRegistrazioneWS), List<DraraLorWebWebApiProtocolloModelsFatturazioneVersione1SingolaFatturaWS> fatture = default(List<DraraLorWebWebApiProtocolloModelsFatturazioneVersione1SingolaFatturaWS>))
        {
            // Values are stored as given. Both lists and RiferimentoProtocollo are kept by
            // reference, so changes made through the caller's objects also show up here.
            this.IdentificativoSdI = identificativoSdI;
            this.Allegati = allegati;
            this.RiferimentoProtocollo = riferimentoProtocollo;
            this.Fatture = fatture;
        }
        
        /// <summary>
        /// Gets or Sets IdentificativoSdI
        /// </summary>
        [DataMember(Name="identificativoSdI", EmitDefaultValue=false)]
        public string IdentificativoSdI { get; set; }
        /// <summary>
        /// Gets or Sets Allegati
        /// </summary>
        [DataMember(Name="allegati", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsFatturazioneVersione1AllegatoFatturaElettronicaWS> Allegati { get; set; }
        /// <summary>
        /// Gets or Sets RiferimentoProtocollo
        /// </summary>
        [DataMember(Name="riferimentoProtocollo", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsRiferimentoRegistrazioneWS RiferimentoProtocollo { get; set; }
        /// <summary>
        /// Gets or Sets Fatture
        /// </summary>
        [DataMember(Name="fatture", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsFatturazioneVersione1SingolaFatturaWS> Fatture { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsFatturazioneVersione1FatturaElettronicaWS {\n");
            sb.Append("  IdentificativoSdI: ").Append(IdentificativoSdI).Append("\n");
            // List does not override ToString, so only the type name is printed, not the
            // attachments.
            sb.Append("  Allegati: ").Append(Allegati).Append("\n");
            sb.Append("  RiferimentoProtocollo: ").Append(RiferimentoProtocollo).Append("\n");
            // As with Allegati, this prints the list's type name, not the single invoices.
            sb.Append("  Fatture: ").Append(Fatture).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            // Nested objects are serialized recursively. Each attachment's Content becomes base64
            // inside this JSON, so the output grows with the size of every attached file.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // A null argument or another type becomes null through the as cast and is never equal.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsFatturazioneVersione1FatturaElettronicaWS);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsFatturazioneVersione1FatturaElettronicaWS instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsFatturazioneVersione1FatturaElettronicaWS to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsFatturazioneVersione1FatturaElettronicaWS input) {
            // A null argument is never equal.
            if (input == null)
                return false;

            // IdentificativoSdI compares ordinally and case-sensitively. Allegati and Fatture are
            // compared in order with SequenceEqual, which calls each item's Equals: for Allegati
            // that is the member-by-member comparison of the attachment class. The same items in a
            // different order do not match, and a null list never matches an empty one.
            // RiferimentoProtocollo uses its own Equals.
            return 
                (
                    this.IdentificativoSdI == input.IdentificativoSdI ||
                    (this.IdentificativoSdI != null &&
                    this.IdentificativoSdI.Equals(input.IdentificativoSdI))
                ) && 
                (
                    this.Allegati == input.Allegati ||
                    this.Allegati != null &&
                    input.Allegati != null &&
                    this.Allegati.SequenceEqual(input.Allegati)
                ) && 
                (
                    this.RiferimentoProtocollo == input.RiferimentoProtocollo ||
                    (this.RiferimentoProtocollo != null &&
                    this.RiferimentoProtocollo.Equals(input.RiferimentoProtocollo))
                ) && 
                (
                    this.Fatture == input.Fatture ||
                    this.Fatture != null &&
                    input.Fatture != null &&
                    this.Fatture.SequenceEqual(input.Fatture)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Wraps on overflow instead of throwing under checked builds.
            unchecked // Overflow is fine, just wrap
            {
                // The seed is 41 and the multiplier is 59, and null members add no step. With
                // every member null, the result is 41. The string hash of IdentificativoSdI can
                // vary between process runs on .NET Core, so the result must not be persisted.
                int hashCode = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.IdentificativoSdI != null)
                    hashCode = hashCode * 59 + this.IdentificativoSdI.GetHashCode();
                    if (this.Allegati != null)
                    hashCode = hashCode * 59 + this.Allegati.GetHashCode();
                    if (this.RiferimentoProtocollo != null)
                    hashCode = hashCode * 59 + this.RiferimentoProtocollo.GetHashCode();
                    if (this.Fatture != null)
                    hashCode = hashCode * 59 + this.Fatture.GetHashCode();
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
            // No member is checked, and the iterator always yields nothing.
            yield break;
        }
    }

}
