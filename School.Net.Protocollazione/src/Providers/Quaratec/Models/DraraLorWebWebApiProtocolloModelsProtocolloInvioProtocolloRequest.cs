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
    /// DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloRequest
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloRequest : IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloRequest" /> class.
        /// </summary>
        /// <param name="idPratica">idPratica.</param>
        /// <param name="idOperatore">idOperatore.</param>
        /// <param name="idCasellaEmail">idCasellaEmail.</param>
        /// <param name="body">body.</param>
        /// <param name="generaSegnatura">generaSegnatura.</param>
        /// <param name="destinatari">destinatari.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloRequest(long? idPratica = default(long?), long? idOperatore = default(long?), long? idCasellaEmail = default(long?), string body = default(string), bool? generaSegnatura = default(bool?), List<DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest> destinatari = default(List<DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest>))
        {
            // All six arguments default to null. The Destinatari list is stored by reference, so
            // adding to the caller's list after construction also changes this request.
            this.IdPratica = idPratica;
            this.IdOperatore = idOperatore;
            this.IdCasellaEmail = idCasellaEmail;
            this.Body = body;
            this.GeneraSegnatura = generaSegnatura;
            this.Destinatari = destinatari;
        }

        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name = "idPratica", EmitDefaultValue = false)]
        public long? IdPratica { get; set; }

        /// <summary>
        /// Gets or Sets IdOperatore
        /// </summary>
        [DataMember(Name = "idOperatore", EmitDefaultValue = false)]
        public long? IdOperatore { get; set; }

        /// <summary>
        /// Gets or Sets IdCasellaEmail
        /// </summary>
        [DataMember(Name = "idCasellaEmail", EmitDefaultValue = false)]
        public long? IdCasellaEmail { get; set; }

        /// <summary>
        /// Gets or Sets Body
        /// </summary>
        [DataMember(Name = "body", EmitDefaultValue = false)]
        public string Body { get; set; }

        /// <summary>
        /// Gets or Sets GeneraSegnatura
        /// </summary>
        [DataMember(Name = "generaSegnatura", EmitDefaultValue = false)]
        public bool? GeneraSegnatura { get; set; }

        /// <summary>
        /// Gets or Sets Destinatari
        /// </summary>
        [DataMember(Name = "destinatari", EmitDefaultValue = false)]
        public List<DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloDestinatariRequest> Destinatari { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloRequest {\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  IdOperatore: ").Append(IdOperatore).Append("\n");
            sb.Append("  IdCasellaEmail: ").Append(IdCasellaEmail).Append("\n");
            sb.Append("  Body: ").Append(Body).Append("\n");
            sb.Append("  GeneraSegnatura: ").Append(GeneraSegnatura).Append("\n");
            // The list's own ToString prints its type name, not the recipients it holds. ToJson
            // shows the elements.
            sb.Append("  Destinatari: ").Append(Destinatari).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Nested recipients are written with their own contract. Nulls are omitted at every
            // level, so a null IdPratica is absent from the output rather than written as
            // "idPratica": null.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloRequest input)
        {
            if (input == null)
                return false;

            // Nullable long and bool fields equal only null when null. Destinatari match when they
            // are the same instance, or both non-null with the same count and pairwise Equals in
            // the same order. So [A, CC] and [CC, A] differ, and null differs from an empty list.
            return 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) && 
                (
                    this.IdOperatore == input.IdOperatore ||
                    (this.IdOperatore != null &&
                    this.IdOperatore.Equals(input.IdOperatore))
                ) && 
                (
                    this.IdCasellaEmail == input.IdCasellaEmail ||
                    (this.IdCasellaEmail != null &&
                    this.IdCasellaEmail.Equals(input.IdCasellaEmail))
                ) && 
                (
                    this.Body == input.Body ||
                    (this.Body != null &&
                    this.Body.Equals(input.Body))
                ) && 
                (
                    this.GeneraSegnatura == input.GeneraSegnatura ||
                    (this.GeneraSegnatura != null &&
                    this.GeneraSegnatura.Equals(input.GeneraSegnatura))
                ) && 
                (
                    this.Destinatari == input.Destinatari ||
                    this.Destinatari != null &&
                    input.Destinatari != null &&
                    this.Destinatari.SequenceEqual(input.Destinatari)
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
                // Fields are combined in declaration order, each multiplying by 59 and adding its
                // hash. With only IdPratica = 5 set, a long of 5 hashes to 5, giving 41 * 59 + 5 =
                // 2424. A request with every field null hashes to 41.
                int hashCode = 41;
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.IdOperatore != null)
                    hashCode = hashCode * 59 + this.IdOperatore.GetHashCode();
                if (this.IdCasellaEmail != null)
                    hashCode = hashCode * 59 + this.IdCasellaEmail.GetHashCode();
                if (this.Body != null)
                    hashCode = hashCode * 59 + this.Body.GetHashCode();
                if (this.GeneraSegnatura != null)
                    hashCode = hashCode * 59 + this.GeneraSegnatura.GetHashCode();
                if (this.Destinatari != null)
                    hashCode = hashCode * 59 + this.Destinatari.GetHashCode();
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
            // Nothing is checked here, so a request without IdPratica or Destinatari still passes
            // validation.
            yield break;
        }
    }

}
