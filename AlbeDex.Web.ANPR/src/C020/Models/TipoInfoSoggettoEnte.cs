using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Key/value item holding Valore, ValoreTesto and ValoreData side by side. A member equal to
    /// its type's default is left out of serialized output.
    /// </summary>
    [DataContract]
    public class TipoInfoSoggettoEnte {
        /// <summary>
        /// Valore defaults to default(TipoInfoValore). Every other argument defaults to null.
        /// </summary>
        public TipoInfoSoggettoEnte(string id = null, string chiave = null, TipoInfoValore valore = default(TipoInfoValore), string valoreTesto = null, string valoreData = null, string dettaglio = null) {
            this.Id = id;
            this.Chiave = chiave;
            this.Valore = valore;
            this.ValoreTesto = valoreTesto;
            this.ValoreData = valoreData;
            this.Dettaglio = dettaglio;
        }
        
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets Chiave
        /// </summary>
        [DataMember(Name="chiave", EmitDefaultValue=false)]
        public string Chiave { get; set; }

        /// <summary>
        /// Gets or Sets Valore
        /// </summary>
        [DataMember(Name="valore", EmitDefaultValue=false)]
        public TipoInfoValore Valore { get; set; }

        /// <summary>
        /// Gets or Sets ValoreTesto
        /// </summary>
        [DataMember(Name="valoreTesto", EmitDefaultValue=false)]
        public string ValoreTesto { get; set; }

        /// <summary>
        /// Gets or Sets ValoreData
        /// </summary>
        [DataMember(Name="valoreData", EmitDefaultValue=false)]
        public string ValoreData { get; set; }

        /// <summary>
        /// Gets or Sets Dettaglio
        /// </summary>
        [DataMember(Name="dettaglio", EmitDefaultValue=false)]
        public string Dettaglio { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new StringBuilder();
            sb.Append("class TipoInfoSoggettoEnte {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Chiave: ").Append(Chiave).Append("\n");
            // Valore is written through its own ToString.
            sb.Append("  Valore: ").Append(Valore).Append("\n");
            sb.Append("  ValoreTesto: ").Append(ValoreTesto).Append("\n");
            sb.Append("  ValoreData: ").Append(ValoreData).Append("\n");
            sb.Append("  Dettaglio: ").Append(Dettaglio).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON representation of the object
        /// </summary>
        /// <returns>JSON presentation of the object</returns>
        public virtual string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            return this.Equals(input as TipoInfoSoggettoEnte);
        }

        /// <summary>
        /// Returns true if TipoInfoSoggettoEnte instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoInfoSoggettoEnte to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoInfoSoggettoEnte input) {
            // A null input is unequal regardless of this instance's members.
            if (input == null)
                return false;

            // String members match when both are null or ordinally identical. A null and an empty
            // string never match. Valore alone has no null test: once == fails, it goes straight
            // to its own Equals.
            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null && this.Id.Equals(input.Id))
                ) && 
                (
                    this.Chiave == input.Chiave ||
                    (this.Chiave != null && this.Chiave.Equals(input.Chiave))
                ) && 
                (
                    this.Valore == input.Valore ||
                    this.Valore.Equals(input.Valore)
                ) && 
                (
                    this.ValoreTesto == input.ValoreTesto ||
                    (this.ValoreTesto != null && this.ValoreTesto.Equals(input.ValoreTesto))
                ) && 
                (
                    this.ValoreData == input.ValoreData ||
                    (this.ValoreData != null && this.ValoreData.Equals(input.ValoreData))
                ) && 
                (
                    this.Dettaglio == input.Dettaglio ||
                    (this.Dettaglio != null && this.Dettaglio.Equals(input.Dettaglio))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, then hash*59 + memberHash per member. With every string null, the
                // result is 41*59 + the hash of Valore, which is 2419 + that hash.
                int hashCode = 41;
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                    // This if guards only the next line. The unconditional Valore line below is
                    // not inside it.
                    if (this.Chiave != null)
                    hashCode = hashCode * 59 + this.Chiave.GetHashCode();
                    // Valore is always folded in, with no null check, unlike every other member. A
                    // default Valore still adds its own hash.
                    hashCode = hashCode * 59 + this.Valore.GetHashCode();
                    if (this.ValoreTesto != null)
                    hashCode = hashCode * 59 + this.ValoreTesto.GetHashCode();
                    if (this.ValoreData != null)
                    hashCode = hashCode * 59 + this.ValoreData.GetHashCode();
                    if (this.Dettaglio != null)
                    hashCode = hashCode * 59 + this.Dettaglio.GetHashCode();
                return hashCode;
            }
        }
    }
}
