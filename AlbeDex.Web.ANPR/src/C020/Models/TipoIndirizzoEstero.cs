/*
 * Bundles a Cap string with nested TipoDatoLocalitaEstera and TipoToponimoEstero objects into an
 * optional-member data contract, used as the IndirizzoEstero part of TipoLocalitaEstera1.
 * Serialization, equality and hashing follow the same member order, with nested comparisons
 * deferred to those types.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace AlbeDex.Web.ANPR.C020.Models
{
    [DataContract]
    public class TipoIndirizzoEstero
    {
        /// <summary>
        /// All three parameters are optional. Passing none gives an instance whose ToJson output is
        /// an empty object, since null members are not emitted.
        /// </summary>
        public TipoIndirizzoEstero(string cap = null, TipoDatoLocalitaEstera localita = null, TipoToponimoEstero toponimo = null)
        {
            this.Cap = cap;
            this.Localita = localita;
            this.Toponimo = toponimo;
        }
        
        [DataMember(Name="cap", EmitDefaultValue=false)]
        public string Cap { get; set; }

        [DataMember(Name="localita", EmitDefaultValue=false)]
        public TipoDatoLocalitaEstera Localita { get; set; }

        [DataMember(Name="toponimo", EmitDefaultValue=false)]
        public TipoToponimoEstero Toponimo { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class TipoIndirizzoEstero {\n");
            sb.Append("  Cap: ").Append(Cap).Append("\n");
            // A null Localita or Toponimo appends nothing, so the line ends right after the label.
            sb.Append("  Localita: ").Append(Localita).Append("\n");
            sb.Append("  Toponimo: ").Append(Toponimo).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoIndirizzoEstero);
        }

        public bool Equals(TipoIndirizzoEstero input)
        {
            if (input == null)
                return false;

            // The three checks are joined with &&, so evaluation stops at the first member that
            // differs. A null member on this side matches only a null on the other.
            return 
                (
                    this.Cap == input.Cap ||
                    (this.Cap != null &&
                    this.Cap.Equals(input.Cap))
                ) && 
                (
                    this.Localita == input.Localita ||
                    (this.Localita != null &&
                    this.Localita.Equals(input.Localita))
                ) && 
                (
                    this.Toponimo == input.Toponimo ||
                    (this.Toponimo != null &&
                    this.Toponimo.Equals(input.Toponimo))
                );
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // With all members null the hash is 41. Each non-null member multiplies the
                // running value by 59 before adding its hash, and unchecked lets the product wrap
                // instead of throwing.
                int hashCode = 41;
                if (this.Cap != null)
                    hashCode = hashCode * 59 + this.Cap.GetHashCode();
                if (this.Localita != null)
                    hashCode = hashCode * 59 + this.Localita.GetHashCode();
                if (this.Toponimo != null)
                    hashCode = hashCode * 59 + this.Toponimo.GetHashCode();
                return hashCode;
            }
        }
    }

}
