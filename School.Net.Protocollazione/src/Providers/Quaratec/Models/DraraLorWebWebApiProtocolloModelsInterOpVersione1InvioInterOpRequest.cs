namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using RestSharp;
    using Newtonsoft.Json;
    using System.Linq;
    using System.IO;
    using System.Text;
    using System.Runtime.Serialization;
    using System.Collections;
    /// <summary>
    /// Operazione di spedizione di una pratica interoperabile
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest : IEquatable<DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest" /> class.
        /// </summary>
        /// <param name="idPratica">Identificativo della pratica da inviare (*required).</param>
        /// <param name="operatore">Operatore (*required).</param>
        public DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest(long? idPratica = default(long?), DraraLorWebWebApiProtocolloModelsOperatoreRequest operatore = default(DraraLorWebWebApiProtocolloModelsOperatoreRequest))
        {
            // to ensure "idPratica" is required (not null)
            if (idPratica == null)
            {
                // Although both parameters default to null, passing null throws. Omitting
                // arguments is therefore never accepted here. idPratica is tested first, so its
                // message wins when both are missing. Instances created by Newtonsoft through the
                // protected constructor, or changed later through the public setters, are not
                // bound by these checks.
                throw new InvalidDataException("idPratica is a required property for DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest and cannot be null");
            }
            else
            {
                this.IdPratica = idPratica;
            }
            // to ensure "operatore" is required (not null)
            if (operatore == null)
            {
                throw new InvalidDataException("operatore is a required property for DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest and cannot be null");
            }
            else
            {
                // The operator object is kept by reference, not copied.
                this.Operatore = operatore;
            }
        }

        /// <summary>
        /// Identificativo della pratica da inviare
        /// </summary>
        /// <value>Identificativo della pratica da inviare</value>
        [DataMember(Name = "idPratica", EmitDefaultValue = false)]
        public long? IdPratica { get; set; }
        /// <summary>
        /// Gets or Sets Operatore
        /// </summary>
        [DataMember(Name = "operatore", EmitDefaultValue = false)]
        public DraraLorWebWebApiProtocolloModelsOperatoreRequest Operatore { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest {\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            // Operatore prints through its own ToString, so its block is embedded here. When it is
            // null, nothing follows the label.
            sb.Append("  Operatore: ").Append(Operatore).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Output uses the DataMember names, and null members are dropped because
            // EmitDefaultValue is false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Passing null or an object of another type results in false via the as cast.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsInterOpVersione1InvioInterOpRequest input)
        {
            if (input == null)
                return false;

            // A member matches when both sides are null or equal. Operatore equality is whatever
            // that type's Equals decides.
            return
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) &&
                (
                    this.Operatore == input.Operatore ||
                    (this.Operatore != null &&
                    this.Operatore.Equals(input.Operatore))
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
                // The hash starts at 41 and is multiplied by 59 before each non-null member's hash
                // is added. For IdPratica = 3 alone: 41 * 59 + 3 = 2422.
                int hashCode = 41;
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.Operatore != null)
                    hashCode = hashCode * 59 + this.Operatore.GetHashCode();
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
            // No constraints are declared, so validation yields nothing. The not-null rules hold
            // only through the constructor.
            yield break;
        }
    }
}
