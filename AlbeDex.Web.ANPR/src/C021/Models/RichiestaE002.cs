using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace AlbeDex.Web.ANPR.C021.Models
{
    /// <summary>
    /// Request body for E002; all three members are required, but this is enforced only at
    /// construction and the setters still accept null.
    /// </summary>
    [DataContract]
    public class RichiestaE002 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RichiestaE002" /> class.
        /// </summary>
        /// <param name="idOperazioneClient">idOperazioneClient (required).</param>
        /// <param name="criteriRicerca">criteriRicerca (required).</param>
        /// <param name="datiRichiesta">datiRichiesta (required).</param>
        public RichiestaE002(string idOperazioneClient = null, TipoCriteriRicercaE002 criteriRicerca = null, TipoDatiRichiestaE002 datiRichiesta = null)
        {
            // to ensure "idOperazioneClient" is required (not null)
            if (idOperazioneClient == null)
            {
                // Checks run in parameter order, so only the first missing argument is reported.
                throw new InvalidDataException("idOperazioneClient is a required property for RichiestaE002 and cannot be null");
            }
            else
            {
                this.IdOperazioneClient = idOperazioneClient;
            }
            // to ensure "criteriRicerca" is required (not null)
            if (criteriRicerca == null)
            {
                throw new InvalidDataException("criteriRicerca is a required property for RichiestaE002 and cannot be null");
            }
            else
            {
                this.CriteriRicerca = criteriRicerca;
            }
            // to ensure "datiRichiesta" is required (not null)
            if (datiRichiesta == null)
            {
                throw new InvalidDataException("datiRichiesta is a required property for RichiestaE002 and cannot be null");
            }
            else
            {
                this.DatiRichiesta = datiRichiesta;
            }
        }

        /// <summary>
        /// Gets or Sets IdOperazioneClient
        /// </summary>
        [DataMember(Name = "idOperazioneClient", EmitDefaultValue = false)]
        public string IdOperazioneClient { get; set; }

        /// <summary>
        /// Gets or Sets CriteriRicerca
        /// </summary>
        [DataMember(Name = "criteriRicerca", EmitDefaultValue = false)]
        public TipoCriteriRicercaE002 CriteriRicerca { get; set; }

        /// <summary>
        /// Gets or Sets DatiRichiesta
        /// </summary>
        [DataMember(Name = "datiRichiesta", EmitDefaultValue = false)]
        public TipoDatiRichiestaE002 DatiRichiesta { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class RichiestaE002 {\n");
            sb.Append("  IdOperazioneClient: ").Append(IdOperazioneClient).Append("\n");
            // Nested objects print through their own ToString; a null member prints as an empty
            // value.
            sb.Append("  CriteriRicerca: ").Append(CriteriRicerca).Append("\n");
            sb.Append("  DatiRichiesta: ").Append(DatiRichiesta).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Json.NET honours the DataContract, so keys use the DataMember names and null members
            // are left out.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // An argument that is not a RichiestaE002 becomes null and so compares unequal.
            return this.Equals(input as RichiestaE002);
        }

        /// <summary>
        /// Returns true if RichiestaE002 instances are equal
        /// </summary>
        /// <param name="input">Instance of RichiestaE002 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RichiestaE002 input)
        {
            if (input == null)
                return false;

            // Each member matches when both are null or the same reference, otherwise through its
            // own Equals.
            return
                (
                    this.IdOperazioneClient == input.IdOperazioneClient ||
                    (this.IdOperazioneClient != null &&
                    this.IdOperazioneClient.Equals(input.IdOperazioneClient))
                ) &&
                (
                    this.CriteriRicerca == input.CriteriRicerca ||
                    (this.CriteriRicerca != null &&
                    this.CriteriRicerca.Equals(input.CriteriRicerca))
                ) &&
                (
                    this.DatiRichiesta == input.DatiRichiesta ||
                    (this.DatiRichiesta != null &&
                    this.DatiRichiesta.Equals(input.DatiRichiesta))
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
                // Seed 41, multiplier 59; null members are skipped rather than mixed in, e.g. only
                // IdOperazioneClient set gives 41*59 + its hash. Members hashed here must stay the
                // ones compared in Equals.
                int hashCode = 41;
                if (this.IdOperazioneClient != null)
                    hashCode = hashCode * 59 + this.IdOperazioneClient.GetHashCode();
                if (this.CriteriRicerca != null)
                    hashCode = hashCode * 59 + this.CriteriRicerca.GetHashCode();
                if (this.DatiRichiesta != null)
                    hashCode = hashCode * 59 + this.DatiRichiesta.GetHashCode();
                return hashCode;
            }
        }

    }
}
