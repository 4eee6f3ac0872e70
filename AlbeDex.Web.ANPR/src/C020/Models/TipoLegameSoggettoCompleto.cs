/*
 * Holds five optional string members exchanged as JSON. Equals compares every member by string
 * content, and GetHashCode folds the non-null members in the same order, so equal instances hash
 * alike. ToString gives a debug listing and ToJson gives the wire form.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Under DataContract, Newtonsoft serializes only the DataMember properties, using the
    /// camel-case names given there.
    /// </summary>
    [DataContract]
    public class TipoLegameSoggettoCompleto {
        /// <summary>
        /// All five parameters default to null; with EmitDefaultValue=false, a default instance
        /// serializes to an empty JSON object.
        /// </summary>
        public TipoLegameSoggettoCompleto(string tipoLegame = null, string dataDecorrenza = null, string codiceLegame = null, string progressivoComponente = null, string dataDecorrenzaLegame = null) {
            this.TipoLegame = tipoLegame;
            // DataDecorrenza and DataDecorrenzaLegame are kept as raw strings with no date
            // parsing, so their format is whatever the caller or the JSON supplied.
            this.DataDecorrenza = dataDecorrenza;
            this.CodiceLegame = codiceLegame;
            this.ProgressivoComponente = progressivoComponente;
            this.DataDecorrenzaLegame = dataDecorrenzaLegame;
        }
        
        /// <summary>
        /// Gets or Sets TipoLegame
        /// </summary>
        [DataMember(Name="tipoLegame", EmitDefaultValue=false)]
        public string TipoLegame { get; set; }

        /// <summary>
        /// Gets or Sets DataDecorrenza
        /// </summary>
        [DataMember(Name="dataDecorrenza", EmitDefaultValue=false)]
        public string DataDecorrenza { get; set; }

        /// <summary>
        /// Gets or Sets CodiceLegame
        /// </summary>
        [DataMember(Name="codiceLegame", EmitDefaultValue=false)]
        public string CodiceLegame { get; set; }

        /// <summary>
        /// Gets or Sets ProgressivoComponente
        /// </summary>
        [DataMember(Name="progressivoComponente", EmitDefaultValue=false)]
        public string ProgressivoComponente { get; set; }

        /// <summary>
        /// Gets or Sets DataDecorrenzaLegame
        /// </summary>
        [DataMember(Name="dataDecorrenzaLegame", EmitDefaultValue=false)]
        public string DataDecorrenzaLegame { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Writes one "Name: value" line per member in declaration order; a null value leaves
            // the line ending at the colon and space.
            var sb = new StringBuilder();
            sb.Append("class TipoLegameSoggettoCompleto {\n");
            sb.Append("  TipoLegame: ").Append(TipoLegame).Append("\n");
            sb.Append("  DataDecorrenza: ").Append(DataDecorrenza).Append("\n");
            sb.Append("  CodiceLegame: ").Append(CodiceLegame).Append("\n");
            sb.Append("  ProgressivoComponente: ").Append(ProgressivoComponente).Append("\n");
            sb.Append("  DataDecorrenzaLegame: ").Append(DataDecorrenzaLegame).Append("\n");
            sb.Append("}\n");
            // For example, with only CodiceLegame set to "A", just the line "  CodiceLegame: A"
            // carries text among the five member lines, framed by the class line and the closing
            // brace.
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON representation of the object
        /// </summary>
        /// <returns>JSON presentation of the object</returns>
        public virtual string ToJson() {
            // Produces indented Newtonsoft output that leaves out null members and uses the
            // DataMember names.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // Null, or an argument of another type, becomes null here and so compares unequal.
            return this.Equals(input as TipoLegameSoggettoCompleto);
        }

        /// <summary>
        /// Returns true if TipoLegameSoggettoCompleto instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoLegameSoggettoCompleto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoLegameSoggettoCompleto input) {
            // Null input is unequal even when every member of this instance is null.
            if (input == null)
                return false;

            // For each member, two nulls or the same reference match; otherwise this side must be
            // non-null and its string content equal. The clauses are joined by &&, so the first
            // mismatch ends the check.
            return 
                (
                    this.TipoLegame == input.TipoLegame ||
                    (this.TipoLegame != null && this.TipoLegame.Equals(input.TipoLegame))
                ) && 
                (
                    this.DataDecorrenza == input.DataDecorrenza ||
                    (this.DataDecorrenza != null && this.DataDecorrenza.Equals(input.DataDecorrenza))
                ) && 
                (
                    this.CodiceLegame == input.CodiceLegame ||
                    (this.CodiceLegame != null && this.CodiceLegame.Equals(input.CodiceLegame))
                ) && 
                (
                    this.ProgressivoComponente == input.ProgressivoComponente ||
                    (this.ProgressivoComponente != null && this.ProgressivoComponente.Equals(input.ProgressivoComponente))
                ) && 
                (
                    this.DataDecorrenzaLegame == input.DataDecorrenzaLegame ||
                    (this.DataDecorrenzaLegame != null && this.DataDecorrenzaLegame.Equals(input.DataDecorrenzaLegame))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Wrapping arithmetic keeps large intermediate hashes from throwing OverflowException
            // in a checked build.
            unchecked // Overflow is fine, just wrap
            {
                // An all-null instance hashes to 41; with only TipoLegame set, the result is 41 *
                // 59 + its hash, that is 2419 plus that hash.
                int hashCode = 41;
                // Each if guards only the assignment right after it; the checks are sequential,
                // not nested, so a null member is simply skipped.
                if (this.TipoLegame != null)
                    hashCode = hashCode * 59 + this.TipoLegame.GetHashCode();
                    if (this.DataDecorrenza != null)
                    hashCode = hashCode * 59 + this.DataDecorrenza.GetHashCode();
                    if (this.CodiceLegame != null)
                    hashCode = hashCode * 59 + this.CodiceLegame.GetHashCode();
                    if (this.ProgressivoComponente != null)
                    hashCode = hashCode * 59 + this.ProgressivoComponente.GetHashCode();
                    if (this.DataDecorrenzaLegame != null)
                    hashCode = hashCode * 59 + this.DataDecorrenzaLegame.GetHashCode();
                // Changing a property after the instance has been used as a hash key changes this
                // value.
                return hashCode;
            }
        }
    }
}
