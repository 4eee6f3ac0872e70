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
    /// The JSON key is taken verbatim from each DataMember Name, so the spelling of
    /// codiceLivelloOraganigramma there is exactly what is sent.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsCercaAllegatiRequest : IEquatable<DraraLorWebWebApiProtocolloModelsCercaAllegatiRequest>, IValidatableObject
    {
        // <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsCercaAllegatiRequest" /> class.
        /// </summary>
        /// <param name="idPratica">idPratica.</param>
        /// <param name="pagina">pagina.</param>
        /// <param name="getByteArray">getByteArray.</param>
        /// <param name="isMarcato">isMarcato.</param>
        /// <param name="codiceLivelloOraganigramma">codiceLivelloOraganigramma.</param>
        /// <param name="idOperatore">idOperatore.</param>
        public DraraLorWebWebApiProtocolloModelsCercaAllegatiRequest(long? idPratica = default, int? pagina = default, bool? getByteArray = default, bool? isMarcato = default, string codiceLivelloOraganigramma = default, long? idOperatore = default)
        {
            IdPratica = idPratica;
            Pagina = pagina;
            // GetByteArray and IsMarcato are three-state. Null leaves the key out of the JSON,
            // while false is sent explicitly.
            GetByteArray = getByteArray;
            IsMarcato = isMarcato;
            CodiceLivelloOraganigramma = codiceLivelloOraganigramma;
            IdOperatore = idOperatore;
        }

        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name = "idPratica", EmitDefaultValue = false)]
        public long? IdPratica { get; set; }
        /// <summary>
        /// Gets or Sets Pagina
        /// </summary>
        [DataMember(Name = "pagina", EmitDefaultValue = false)]
        public int? Pagina { get; set; }
        /// <summary>
        /// Gets or Sets GetByteArray
        /// </summary>
        [DataMember(Name = "getByteArray", EmitDefaultValue = false)]
        public bool? GetByteArray { get; set; }
        /// <summary>
        /// Gets or Sets IsMarcato
        /// </summary>
        [DataMember(Name = "isMarcato", EmitDefaultValue = false)]
        public bool? IsMarcato { get; set; }
        /// <summary>
        /// Gets or Sets CodiceLivelloOraganigramma
        /// </summary>
        [DataMember(Name = "codiceLivelloOraganigramma", EmitDefaultValue = false)]
        public string CodiceLivelloOraganigramma { get; set; }
        /// <summary>
        /// Gets or Sets IdOperatore
        /// </summary>
        [DataMember(Name = "idOperatore", EmitDefaultValue = false)]
        public long? IdOperatore { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsCercaAllegatiRequest {\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  Pagina: ").Append(Pagina).Append("\n");
            sb.Append("  GetByteArray: ").Append(GetByteArray).Append("\n");
            sb.Append("  IsMarcato: ").Append(IsMarcato).Append("\n");
            sb.Append("  CodiceLivelloOraganigramma: ").Append(CodiceLivelloOraganigramma).Append("\n");
            sb.Append("  IdOperatore: ").Append(IdOperatore).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // If only IdPratica = 3 is set, the JSON holds just idPratica. Pagina = 0 would still
            // be sent, because only null is the default for int?.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return Equals(input as DraraLorWebWebApiProtocolloModelsCercaAllegatiRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsCercaAllegatiRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsCercaAllegatiRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsCercaAllegatiRequest input)
        {
            if (input == null)
                return false;

            // Every member compares by value, so two requests that differ only in Pagina, or only
            // in null versus false, are unequal.
            return
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) &&
                (
                    this.Pagina == input.Pagina ||
                    (this.Pagina != null &&
                    this.Pagina.Equals(input.Pagina))
                ) &&
                (
                    this.GetByteArray == input.GetByteArray ||
                    (this.GetByteArray != null &&
                    this.GetByteArray.Equals(input.GetByteArray))
                ) &&
                (
                    this.IsMarcato == input.IsMarcato ||
                    (this.IsMarcato != null &&
                    this.IsMarcato.Equals(input.IsMarcato))
                ) &&
                (
                    this.CodiceLivelloOraganigramma == input.CodiceLivelloOraganigramma ||
                    (this.CodiceLivelloOraganigramma != null &&
                    this.CodiceLivelloOraganigramma.Equals(input.CodiceLivelloOraganigramma))
                ) &&
                (
                    this.IdOperatore == input.IdOperatore ||
                    (this.IdOperatore != null &&
                     this.IdOperatore.Equals(input.IdOperatore))
                );

        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A bool contributes 1 for true and 0 for false but still adds a multiplication step.
            // IdPratica = 3 with GetByteArray = false gives (41 * 59 + 3) * 59 + 0 = 142898.
            var hashCode = 41;

            if (this.IdPratica != null)
                hashCode = hashCode * 59 + this.IdPratica.GetHashCode();

            if (this.Pagina != null)
                hashCode = hashCode * 59 + this.Pagina.GetHashCode();

            if (this.GetByteArray != null)
                hashCode = hashCode * 59 + this.GetByteArray.GetHashCode();

            if (this.IsMarcato != null)
                hashCode = hashCode * 59 + this.IsMarcato.GetHashCode();

            if (this.CodiceLivelloOraganigramma != null)
                hashCode = hashCode * 59 + this.CodiceLivelloOraganigramma.GetHashCode();

            if (this.IdOperatore != null)
                hashCode = hashCode * 59 + this.IdOperatore.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No range checks apply, so a zero or negative Pagina or id passes validation.
            yield break;
        }
    }
}
