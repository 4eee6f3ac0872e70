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
    /// DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloResponse
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloResponse : IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloResponse" /> class.
        /// </summary>
        /// <param name="listaDestinatari">listaDestinatari.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloResponse(List<string> listaDestinatari = default(List<string>))
        {
            // The list is kept as given, not copied. A null list makes listaDestinatari absent
            // from the JSON output.
            this.ListaDestinatari = listaDestinatari;
        }

        /// <summary>
        /// Gets or Sets ListaDestinatari
        /// </summary>
        [DataMember(Name = "listaDestinatari", EmitDefaultValue = false)]
        public List<string> ListaDestinatari { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloResponse {\n");
            // The list's ToString yields its type name, not the recipient strings. Use ToJson to
            // see the entries.
            sb.Append("  ListaDestinatari: ").Append(ListaDestinatari).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloInvioProtocolloResponse input)
        {
            if (input == null)
                return false;

            // Lists match only when they are the same instance, or hold equal strings in the same
            // order. The strings are compared ordinally and case-sensitively. A null list is never
            // equal to an empty one.
            return 
                (
                    this.ListaDestinatari == input.ListaDestinatari ||
                    this.ListaDestinatari != null &&
                    input.ListaDestinatari != null &&
                    this.ListaDestinatari.SequenceEqual(input.ListaDestinatari)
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
                // A null ListaDestinatari leaves the seed unchanged, so such an instance hashes to
                // 41.
                int hashCode = 41;
                if (this.ListaDestinatari != null)
                    hashCode = hashCode * 59 + this.ListaDestinatari.GetHashCode();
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
            // No rules are enforced, so every instance validates, whether the list is null, empty
            // or full.
            yield break;
        }
    }

}
