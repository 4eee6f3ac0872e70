/*
 * Combines an optional LuogoEccezionale string with an optional TipoComune and TipoLocalita as a
 * data contract. Equality and hashing cover all three members. The TipoLocalita part compares by
 * its four strings, while TipoComune uses that type's own Equals. Its members and methods match
 * TipoLuogoNascita3000 line for line, yet the two types never compare equal to each other.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoLuogoEvento
    {
        /// <summary>
        /// All members are optional and stored as passed; nothing requires that only one of them be
        /// set.
        /// </summary>
        public TipoLuogoEvento(string luogoEccezionale = null, TipoComune comune = null, TipoLocalita localita = null)
        {
            this.LuogoEccezionale = luogoEccezionale;
            this.Comune = comune;
            this.Localita = localita;
        }
        
        [DataMember(Name="luogoEccezionale", EmitDefaultValue=false)]
        public string LuogoEccezionale { get; set; }

        [DataMember(Name="comune", EmitDefaultValue=false)]
        public TipoComune Comune { get; set; }

        [DataMember(Name="localita", EmitDefaultValue=false)]
        public TipoLocalita Localita { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class TipoLuogoEvento {\n");
            sb.Append("  LuogoEccezionale: ").Append(LuogoEccezionale).Append("\n");
            // Nested objects print through their own ToString; TipoLocalita yields an inner class
            // TipoLocalita block.
            sb.Append("  Comune: ").Append(Comune).Append("\n");
            sb.Append("  Localita: ").Append(Localita).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            // The as cast yields null for any other type, including a TipoLuogoNascita3000 with
            // identical values, so such a comparison returns false.
            return this.Equals(input as TipoLuogoEvento);
        }

        public bool Equals(TipoLuogoEvento input)
        {
            if (input == null)
                return false;

            return 
                (
                    this.LuogoEccezionale == input.LuogoEccezionale ||
                    (this.LuogoEccezionale != null &&
                    this.LuogoEccezionale.Equals(input.LuogoEccezionale))
                ) && 
                (
                    this.Comune == input.Comune ||
                    (this.Comune != null &&
                    this.Comune.Equals(input.Comune))
                ) && 
                (
                    this.Localita == input.Localita ||
                    (this.Localita != null &&
                    this.Localita.Equals(input.Localita))
                );
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // With only LuogoEccezionale set to a string hashing to h, the result is 2419 + h.
                // A TipoLuogoNascita3000 with the same values gets the same hash even though
                // Equals returns false.
                int hashCode = 41;
                if (this.LuogoEccezionale != null)
                    hashCode = hashCode * 59 + this.LuogoEccezionale.GetHashCode();
                if (this.Comune != null)
                    hashCode = hashCode * 59 + this.Comune.GetHashCode();
                if (this.Localita != null)
                    hashCode = hashCode * 59 + this.Localita.GetHashCode();
                return hashCode;
            }
        }
    }

}
