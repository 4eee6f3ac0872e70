using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsFascicolaDocumentoModel
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsFascicolaDocumentoModel : IEquatable<DraraLorWebWebApiProtocolloModelsFascicolaDocumentoModel>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFascicolaDocumentoModel" /> class.
        /// </summary>
        /// <param name="idOperatore">IdOperatore.</param>
        /// <param name="codiceLivelloOrganigrammaOperatore">CodiceLivelloOrganigrammaOperatore.</param>
        /// <param name="codiceFascicolo">CodiceFascicolo.</param>
        /// <param name="allegato">Allegato.</param>
        public DraraLorWebWebApiProtocolloModelsFascicolaDocumentoModel(long? idOperatore = default(long?), string codiceLivelloOrganigrammaOperatore = default(string), string codiceFascicolo = default(string), DraraLorWebWebApiProtocolloModelsAllegatoFascicolaDocumentoModel allegato = default(DraraLorWebWebApiProtocolloModelsAllegatoFascicolaDocumentoModel))
        {
            // No argument is checked, so each may be null. A null member is omitted when
            // serialized because EmitDefaultValue is false.
            this.IdOperatore = idOperatore;
            this.CodiceLivelloOrganigrammaOperatore = codiceLivelloOrganigrammaOperatore;
            this.CodiceFascicolo = codiceFascicolo;
            this.Allegato = allegato;
        }

        /// <summary>
        /// Gets or Sets IdOperatore
        /// </summary>
        [DataMember(Name = "idOperatore", EmitDefaultValue = false)]
        public long? IdOperatore { get; set; }

        /// <summary>
        /// Gets or Sets CodiceLivelloOrganigrammaOperatore
        /// </summary>
        [DataMember(Name = "codiceLivelloOrganigrammaOperatore", EmitDefaultValue = false)]
        public string CodiceLivelloOrganigrammaOperatore { get; set; }

        /// <summary>
        /// Gets or Sets CodiceFascicolo
        /// </summary>
        [DataMember(Name = "codiceFascicolo", EmitDefaultValue = false)]
        public string CodiceFascicolo { get; set; }

        /// <summary>
        /// Gets or Sets Allegato
        /// </summary>
        [DataMember(Name = "allegato", EmitDefaultValue = false)]
        public DraraLorWebWebApiProtocolloModelsAllegatoFascicolaDocumentoModel Allegato { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsFascicolaDocumentoModel {\n");
            sb.Append("  IdOperatore: ").Append(IdOperatore).Append("\n");
            sb.Append("  CodiceLivelloOrganigrammaOperatore: ").Append(CodiceLivelloOrganigrammaOperatore).Append("\n");
            sb.Append("  CodiceFascicolo: ").Append(CodiceFascicolo).Append("\n");
            // Allegato is printed through its own ToString, so its text is nested inside this
            // block. A null Allegato prints nothing after the label.
            sb.Append("  Allegato: ").Append(Allegato).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serializes through Newtonsoft.Json with indentation, and the DataMember names above
            // become the JSON property names.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as DraraLorWebWebApiProtocolloModelsFascicolaDocumentoModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsFascicolaDocumentoModel instances are equal
        /// </summary>
        /// <param name="other">Instance of DraraLorWebWebApiProtocolloModelsFascicolaDocumentoModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsFascicolaDocumentoModel other)
        {
            if (other == null)
                return false;

            // Every field matches when both are null or their values are equal. The strings use
            // ordinal comparison. Allegato is compared with its own Equals, so equality of the
            // nested model decides that part.
            return
                (
                    this.IdOperatore == other.IdOperatore ||
                    this.IdOperatore != null &&
                    this.IdOperatore.Equals(other.IdOperatore)
                ) &&
                (
                    this.CodiceLivelloOrganigrammaOperatore == other.CodiceLivelloOrganigrammaOperatore ||
                    this.CodiceLivelloOrganigrammaOperatore != null &&
                    this.CodiceLivelloOrganigrammaOperatore.Equals(other.CodiceLivelloOrganigrammaOperatore)
                ) &&
                (
                    this.CodiceFascicolo == other.CodiceFascicolo ||
                    this.CodiceFascicolo != null &&
                    this.CodiceFascicolo.Equals(other.CodiceFascicolo)
                ) &&
                (
                    this.Allegato == other.Allegato ||
                    this.Allegato != null &&
                    this.Allegato.Equals(other.Allegato)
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
                // Start at 41, multiply by 59 and add each non-null field in declaration order.
                // Example: IdOperatore 2 alone gives 41 * 59 + 2 = 2421. A null field is skipped
                // entirely, which is not the same as adding zero.
                int hash = 41;
                if (this.IdOperatore != null)
                    hash = hash * 59 + this.IdOperatore.GetHashCode();
                if (this.CodiceLivelloOrganigrammaOperatore != null)
                    hash = hash * 59 + this.CodiceLivelloOrganigrammaOperatore.GetHashCode();
                if (this.CodiceFascicolo != null)
                    hash = hash * 59 + this.CodiceFascicolo.GetHashCode();
                if (this.Allegato != null)
                    hash = hash * 59 + this.Allegato.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields nothing, so validation through IValidatableObject always succeeds for this
            // type.
            yield break;
        }
    }
}
