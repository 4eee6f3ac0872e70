using System;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace AlbeDex.Web.ANPR.C020.Models
{
    /// <summary>
    /// Toponimo Utilizzato nell&#39;indirizzo.
    /// </summary>
    [DataContract]
    public class TipoToponimo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoToponimo" /> class.
        /// </summary>
        /// <param name="codSpecie">codSpecie.</param>
        /// <param name="specie">Specie.</param>
        /// <param name="specieFonte">Specie Fonte.</param>
        /// <param name="codToponimo">codToponimo.</param>
        /// <param name="denominazioneToponimo">Denominazione.</param>
        /// <param name="toponimoFonte">Toponimo Fonte.</param>
        public TipoToponimo(string codSpecie = default(string), string specie = default(string), string specieFonte = default(string), string codToponimo = default(string), string denominazioneToponimo = default(string), string toponimoFonte = default(string))
        {
            // Values are stored as passed, with no validation. Every argument defaults to null, so
            // new TipoToponimo() has all six fields unset.
            this.CodSpecie = codSpecie;
            this.Specie = specie;
            this.SpecieFonte = specieFonte;
            this.CodToponimo = codToponimo;
            this.DenominazioneToponimo = denominazioneToponimo;
            this.ToponimoFonte = toponimoFonte;
        }

        /// <summary>
        /// Gets or Sets CodSpecie
        /// </summary>
        [DataMember(Name="codSpecie", EmitDefaultValue=false)]
        public string CodSpecie { get; set; }

        /// <summary>
        /// Gets or Sets Specie
        /// </summary>
        [DataMember(Name="specie", EmitDefaultValue=false)]
        public string Specie { get; set; }

        /// <summary>
        /// Gets or Sets SpecieFonte
        /// </summary>
        [DataMember(Name="specieFonte", EmitDefaultValue=false)]
        public string SpecieFonte { get; set; }

        /// <summary>
        /// Gets or Sets CodToponimo
        /// </summary>
        [DataMember(Name="codToponimo", EmitDefaultValue=false)]
        public string CodToponimo { get; set; }

        /// <summary>
        /// Gets or Sets DenominazioneToponimo
        /// </summary>
        [DataMember(Name="denominazioneToponimo", EmitDefaultValue=false)]
        public string DenominazioneToponimo { get; set; }

        /// <summary>
        /// Gets or Sets ToponimoFonte
        /// </summary>
        [DataMember(Name="toponimoFonte", EmitDefaultValue=false)]
        public string ToponimoFonte { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null field prints as its label followed by nothing, which reads the same as an
            // empty string.
            var sb = new StringBuilder();
            sb.Append("class TipoToponimo {\n");
            sb.Append("  CodSpecie: ").Append(CodSpecie).Append("\n");
            sb.Append("  Specie: ").Append(Specie).Append("\n");
            sb.Append("  SpecieFonte: ").Append(SpecieFonte).Append("\n");
            sb.Append("  CodToponimo: ").Append(CodToponimo).Append("\n");
            sb.Append("  DenominazioneToponimo: ").Append(DenominazioneToponimo).Append("\n");
            sb.Append("  ToponimoFonte: ").Append(ToponimoFonte).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // The DataMember names set the JSON keys. Because EmitDefaultValue is false, any null
            // field is left out rather than written as null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Anything that is not a TipoToponimo casts to null and compares unequal.
            return this.Equals(input as TipoToponimo);
        }

        /// <summary>
        /// Returns true if TipoToponimo instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoToponimo to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoToponimo input)
        {
            if (input == null)
                return false;

            // All six strings must match exactly and case-sensitively. Two nulls count as equal,
            // while null against an empty string does not.
            return 
                (
                    this.CodSpecie == input.CodSpecie ||
                    (this.CodSpecie != null &&
                    this.CodSpecie.Equals(input.CodSpecie))
                ) && 
                (
                    this.Specie == input.Specie ||
                    (this.Specie != null &&
                    this.Specie.Equals(input.Specie))
                ) && 
                (
                    this.SpecieFonte == input.SpecieFonte ||
                    (this.SpecieFonte != null &&
                    this.SpecieFonte.Equals(input.SpecieFonte))
                ) && 
                (
                    this.CodToponimo == input.CodToponimo ||
                    (this.CodToponimo != null &&
                    this.CodToponimo.Equals(input.CodToponimo))
                ) && 
                (
                    this.DenominazioneToponimo == input.DenominazioneToponimo ||
                    (this.DenominazioneToponimo != null &&
                    this.DenominazioneToponimo.Equals(input.DenominazioneToponimo))
                ) && 
                (
                    this.ToponimoFonte == input.ToponimoFonte ||
                    (this.ToponimoFonte != null &&
                    this.ToponimoFonte.Equals(input.ToponimoFonte))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Repeated multiplication by 59 over six fields overflows int quickly, and unchecked
            // makes it wrap instead of throwing in a checked build. Changing a property after the
            // object is stored as a hash key leaves the entry under the old hash.
            unchecked // Overflow is fine, just wrap
            {
                // Null fields add nothing, so position only matters among present fields. Only
                // CodSpecie = "x" and only ToponimoFonte = "x" both hash to 41 * 59 + hash("x").
                // Such collisions are allowed because Equals separates them.
                int hashCode = 41;
                if (this.CodSpecie != null)
                    hashCode = hashCode * 59 + this.CodSpecie.GetHashCode();
                if (this.Specie != null)
                    hashCode = hashCode * 59 + this.Specie.GetHashCode();
                if (this.SpecieFonte != null)
                    hashCode = hashCode * 59 + this.SpecieFonte.GetHashCode();
                if (this.CodToponimo != null)
                    hashCode = hashCode * 59 + this.CodToponimo.GetHashCode();
                if (this.DenominazioneToponimo != null)
                    hashCode = hashCode * 59 + this.DenominazioneToponimo.GetHashCode();
                if (this.ToponimoFonte != null)
                    hashCode = hashCode * 59 + this.ToponimoFonte.GetHashCode();
                return hashCode;
            }
        }
    }
}
