/*
 * Holds a TipoComune and eight string members exchanged as JSON. Every member has a DataMember
 * name and EmitDefaultValue=false, so null members are left out of the serialized form. Equals and
 * GetHashCode both cover all nine members in declaration order, so instances that compare equal
 * also hash alike, as long as TipoComune keeps that rule.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Under DataContract, Newtonsoft serializes only the DataMember properties and uses their
    /// names, such as "numeroAtto", instead of the property names.
    /// </summary>
    [DataContract]
    public class TipoAtto {
        /// <summary>
        /// Every parameter defaults to null, so new TipoAtto() serializes to an empty JSON object.
        /// </summary>
        public TipoAtto(TipoComune comuneRegistrazione = null, string ufficioMunicipio = null, string anno = null, string parte = null, string serie = null, string numeroAtto = null, string volume = null, string dataFormazioneAtto = null, string trascritto = null) {
            this.ComuneRegistrazione = comuneRegistrazione;
            this.UfficioMunicipio = ufficioMunicipio;
            this.Anno = anno;
            this.Parte = parte;
            this.Serie = serie;
            this.NumeroAtto = numeroAtto;
            this.Volume = volume;
            this.DataFormazioneAtto = dataFormazioneAtto;
            // Values are stored as given, without parsing or validation, so Anno or
            // DataFormazioneAtto may hold any text.
            this.Trascritto = trascritto;
        }
        
        /// <summary>
        /// Gets or Sets ComuneRegistrazione
        /// </summary>
        [DataMember(Name="comuneRegistrazione", EmitDefaultValue=false)]
        public TipoComune ComuneRegistrazione { get; set; }

        /// <summary>
        /// Gets or Sets UfficioMunicipio
        /// </summary>
        [DataMember(Name="ufficioMunicipio", EmitDefaultValue=false)]
        public string UfficioMunicipio { get; set; }

        /// <summary>
        /// Gets or Sets Anno
        /// </summary>
        [DataMember(Name="anno", EmitDefaultValue=false)]
        public string Anno { get; set; }

        /// <summary>
        /// Gets or Sets Parte
        /// </summary>
        [DataMember(Name="parte", EmitDefaultValue=false)]
        public string Parte { get; set; }

        /// <summary>
        /// Gets or Sets Serie
        /// </summary>
        [DataMember(Name="serie", EmitDefaultValue=false)]
        public string Serie { get; set; }

        /// <summary>
        /// Gets or Sets NumeroAtto
        /// </summary>
        [DataMember(Name="numeroAtto", EmitDefaultValue=false)]
        public string NumeroAtto { get; set; }

        /// <summary>
        /// Gets or Sets Volume
        /// </summary>
        [DataMember(Name="volume", EmitDefaultValue=false)]
        public string Volume { get; set; }

        /// <summary>
        /// Gets or Sets DataFormazioneAtto
        /// </summary>
        [DataMember(Name="dataFormazioneAtto", EmitDefaultValue=false)]
        public string DataFormazioneAtto { get; set; }

        /// <summary>
        /// Gets or Sets Trascritto
        /// </summary>
        [DataMember(Name="trascritto", EmitDefaultValue=false)]
        public string Trascritto { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Builds a debug listing with one "Name: value" line per member; a null member leaves
            // nothing after the colon.
            var sb = new StringBuilder();
            sb.Append("class TipoAtto {\n");
            // ComuneRegistrazione is rendered through its own ToString, so this line depends on
            // TipoComune.
            sb.Append("  ComuneRegistrazione: ").Append(ComuneRegistrazione).Append("\n");
            sb.Append("  UfficioMunicipio: ").Append(UfficioMunicipio).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  Parte: ").Append(Parte).Append("\n");
            sb.Append("  Serie: ").Append(Serie).Append("\n");
            sb.Append("  NumeroAtto: ").Append(NumeroAtto).Append("\n");
            sb.Append("  Volume: ").Append(Volume).Append("\n");
            sb.Append("  DataFormazioneAtto: ").Append(DataFormazioneAtto).Append("\n");
            sb.Append("  Trascritto: ").Append(Trascritto).Append("\n");
            sb.Append("}\n");
            // With only NumeroAtto set to "12", the output holds "  NumeroAtto: 12", and the other
            // eight member lines end right after their colons.
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON representation of the object
        /// </summary>
        /// <returns>JSON presentation of the object</returns>
        public virtual string ToJson() {
            // Produces indented output whose names and omitted members follow the DataMember
            // attributes; the nested ComuneRegistrazione is serialized through its own contract.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // The as cast turns null, or any argument that is not a TipoAtto, into null, which the
            // typed overload rejects.
            return this.Equals(input as TipoAtto);
        }

        /// <summary>
        /// Returns true if TipoAtto instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoAtto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoAtto input) {
            // A null argument is never equal, even to an instance whose members are all null.
            if (input == null)
                return false;

            // A member matches when both references are equal, which covers both being null, or
            // when this side is non-null and its Equals accepts the other. Strings compare by
            // content and case. All nine members must match, and && stops at the first mismatch.
            return 
                (
                    this.ComuneRegistrazione == input.ComuneRegistrazione ||
                    (this.ComuneRegistrazione != null && this.ComuneRegistrazione.Equals(input.ComuneRegistrazione))
                ) && 
                (
                    this.UfficioMunicipio == input.UfficioMunicipio ||
                    (this.UfficioMunicipio != null && this.UfficioMunicipio.Equals(input.UfficioMunicipio))
                ) && 
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null && this.Anno.Equals(input.Anno))
                ) && 
                (
                    this.Parte == input.Parte ||
                    (this.Parte != null && this.Parte.Equals(input.Parte))
                ) && 
                (
                    this.Serie == input.Serie ||
                    (this.Serie != null && this.Serie.Equals(input.Serie))
                ) && 
                (
                    this.NumeroAtto == input.NumeroAtto ||
                    (this.NumeroAtto != null && this.NumeroAtto.Equals(input.NumeroAtto))
                ) && 
                (
                    this.Volume == input.Volume ||
                    (this.Volume != null && this.Volume.Equals(input.Volume))
                ) && 
                (
                    this.DataFormazioneAtto == input.DataFormazioneAtto ||
                    (this.DataFormazioneAtto != null && this.DataFormazioneAtto.Equals(input.DataFormazioneAtto))
                ) && 
                (
                    this.Trascritto == input.Trascritto ||
                    (this.Trascritto != null && this.Trascritto.Equals(input.Trascritto))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Overflow in the multiply-add wraps instead of throwing, whatever the build's checked
            // setting.
            unchecked // Overflow is fine, just wrap
            {
                // The seed 41 and multiplier 59 fold the members in declaration order; an instance
                // with every member null hashes to 41.
                int hashCode = 41;
                // Each if guards only the one assignment after it; the checks run one after
                // another, and a null member is skipped instead of adding a fixed value.
                if (this.ComuneRegistrazione != null)
                    hashCode = hashCode * 59 + this.ComuneRegistrazione.GetHashCode();
                    if (this.UfficioMunicipio != null)
                    hashCode = hashCode * 59 + this.UfficioMunicipio.GetHashCode();
                    // With only Anno set, the result is 41 * 59 + the hash of Anno, that is 2419
                    // plus that hash.
                    if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                    if (this.Parte != null)
                    hashCode = hashCode * 59 + this.Parte.GetHashCode();
                    if (this.Serie != null)
                    hashCode = hashCode * 59 + this.Serie.GetHashCode();
                    if (this.NumeroAtto != null)
                    hashCode = hashCode * 59 + this.NumeroAtto.GetHashCode();
                    if (this.Volume != null)
                    hashCode = hashCode * 59 + this.Volume.GetHashCode();
                    if (this.DataFormazioneAtto != null)
                    hashCode = hashCode * 59 + this.DataFormazioneAtto.GetHashCode();
                    if (this.Trascritto != null)
                    hashCode = hashCode * 59 + this.Trascritto.GetHashCode();
                // Members equal under Equals give equal hashes, but changing a property after an
                // instance is used as a dictionary key changes this value.
                return hashCode;
            }
        }
    }
}
