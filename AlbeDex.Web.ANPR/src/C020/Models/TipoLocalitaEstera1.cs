/*
 * Pairs an optional TipoIndirizzoEstero with an optional TipoConsolato as a data contract. Its
 * Equals and GetHashCode recurse into TipoIndirizzoEstero's own member-wise versions, so the
 * address part compares by content rather than by reference.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace AlbeDex.Web.ANPR.C020.Models
{
    [DataContract]
    public class TipoLocalitaEstera1
    {
        /// <summary>
        /// Either argument may be omitted, leaving that member null and absent from the serialized
        /// output.
        /// </summary>
        public TipoLocalitaEstera1(TipoIndirizzoEstero indirizzoEstero = null, TipoConsolato consolato = null)
        {
            this.IndirizzoEstero = indirizzoEstero;
            this.Consolato = consolato;
        }
        
        [DataMember(Name="indirizzoEstero", EmitDefaultValue=false)]
        public TipoIndirizzoEstero IndirizzoEstero { get; set; }

        [DataMember(Name="consolato", EmitDefaultValue=false)]
        public TipoConsolato Consolato { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class TipoLocalitaEstera1 {\n");
            // The nested address is printed through its own ToString, producing an inner class
            // TipoIndirizzoEstero block inside this one.
            sb.Append("  IndirizzoEstero: ").Append(IndirizzoEstero).Append("\n");
            sb.Append("  Consolato: ").Append(Consolato).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoLocalitaEstera1);
        }

        public bool Equals(TipoLocalitaEstera1 input)
        {
            if (input == null)
                return false;

            // Both members must match, and two nulls count as a match. A null only on the other
            // side makes TipoIndirizzoEstero.Equals return false, since its typed overload rejects
            // null.
            return 
                (
                    this.IndirizzoEstero == input.IndirizzoEstero ||
                    (this.IndirizzoEstero != null &&
                    this.IndirizzoEstero.Equals(input.IndirizzoEstero))
                ) && 
                (
                    this.Consolato == input.Consolato ||
                    (this.Consolato != null &&
                    this.Consolato.Equals(input.Consolato))
                );
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Example: with only IndirizzoEstero set and its hash h, the result is 2419 + h.
                // Setting Consolato as well gives (2419 + h) * 59 plus the Consolato hash.
                int hashCode = 41;
                if (this.IndirizzoEstero != null)
                    hashCode = hashCode * 59 + this.IndirizzoEstero.GetHashCode();
                if (this.Consolato != null)
                    hashCode = hashCode * 59 + this.Consolato.GetHashCode();
                return hashCode;
            }
        }
    }
}
