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
    /// Dettagli sull&#x27;invio interoperabile
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse : IEquatable<DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse" /> class.
        /// </summary>
        /// <param name="infoPraticaInviata">infoPraticaInviata (*required).</param>
        /// <param name="infoPraticheGenerate">Lista delle informazioni delle pratiche generate, come di solito avviene quando si riceve una pratica dall&#x27;esterno (*required).</param>
        public DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse(DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp infoPraticaInviata = default(DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp), List<DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp> infoPraticheGenerate = default(List<DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp>))
        {
            // to ensure "infoPraticaInviata" is required (not null)
            if (infoPraticaInviata == null)
            {
                // Only null is rejected; an empty list passes. The checks run in order, so with
                // both arguments null the infoPraticaInviata message is raised. Deserialization
                // goes through the protected constructor, which does not run these checks.
                throw new InvalidDataException("infoPraticaInviata is a required property for DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse and cannot be null");
            }
            else
            {
                this.InfoPraticaInviata = infoPraticaInviata;
            }
            // to ensure "infoPraticheGenerate" is required (not null)
            if (infoPraticheGenerate == null)
            {
                throw new InvalidDataException("infoPraticheGenerate is a required property for DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse and cannot be null");
            }
            else
            {
                // The caller's list is stored by reference, so later additions or removals made
                // through that list show up here.
                this.InfoPraticheGenerate = infoPraticheGenerate;
            }
        }

        /// <summary>
        /// Gets or Sets InfoPraticaInviata
        /// </summary>
        [DataMember(Name = "infoPraticaInviata", EmitDefaultValue = false)]
        public DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp InfoPraticaInviata { get; set; }
        /// <summary>
        /// Lista delle informazioni delle pratiche generate, come di solito avviene quando si riceve una pratica dall&#x27;esterno
        /// </summary>
        /// <value>Lista delle informazioni delle pratiche generate, come di solito avviene quando si riceve una pratica dall&#x27;esterno</value>
        [DataMember(Name = "infoPraticheGenerate", EmitDefaultValue = false)]
        public List<DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp> InfoPraticheGenerate { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse {\n");
            sb.Append("  InfoPraticaInviata: ").Append(InfoPraticaInviata).Append("\n");
            // List<T> does not override ToString, so this line prints the list's type name rather
            // than its elements.
            sb.Append("  InfoPraticheGenerate: ").Append(InfoPraticheGenerate).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Null or another type becomes null through the as cast and yields false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOpResponse input)
        {
            if (input == null)
                return false;

            // Without inner parentheses, && binds tighter than ||. The list clause therefore
            // reads: same reference, or both non-null and equal item by item. SequenceEqual
            // requires the same count and order and uses each element's Equals. Two empty lists
            // are equal, while null and empty are not.
            return
                (
                    this.InfoPraticaInviata == input.InfoPraticaInviata ||
                    (this.InfoPraticaInviata != null &&
                    this.InfoPraticaInviata.Equals(input.InfoPraticaInviata))
                ) &&
                (
                    this.InfoPraticheGenerate == input.InfoPraticheGenerate ||
                    this.InfoPraticheGenerate != null &&
                    input.InfoPraticheGenerate != null &&
                    this.InfoPraticheGenerate.SequenceEqual(input.InfoPraticheGenerate)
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
                // is added. With both members null the result is 41.
                int hashCode = 41;
                if (this.InfoPraticaInviata != null)
                    hashCode = hashCode * 59 + this.InfoPraticaInviata.GetHashCode();
                if (this.InfoPraticheGenerate != null)
                    hashCode = hashCode * 59 + this.InfoPraticheGenerate.GetHashCode();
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
