/*
 * Holds CodFiscale together with ValiditaCF and DataAttribuzioneValidita. All three are plain
 * strings, written under codFiscale, validitaCF and dataAttribuzioneValidita. Nothing here checks
 * the format of CodFiscale or interprets the other two values. They pass through ToString, ToJson,
 * Equals and GetHashCode exactly as set, and null members are left out of JSON.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoCodiceFiscale
    {
        /// <summary>
        /// All three values default to null. An instance built with no arguments serializes to an
        /// empty JSON object and hashes to 41.
        /// </summary>
        public TipoCodiceFiscale(string codFiscale = null, string validitaCF = null, string dataAttribuzioneValidita = null)
        {
            CodFiscale = codFiscale;
            ValiditaCF = validitaCF;
            DataAttribuzioneValidita = dataAttribuzioneValidita;
        }

        [DataMember(Name = "codFiscale", EmitDefaultValue = false)]
        public string CodFiscale { get; set; }

        [DataMember(Name = "validitaCF", EmitDefaultValue = false)]
        public string ValiditaCF { get; set; }

        [DataMember(Name = "dataAttribuzioneValidita", EmitDefaultValue = false)]
        public string DataAttribuzioneValidita { get; set; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TipoCodiceFiscale {\n");
            sb.Append("  CodFiscale: ").Append(CodFiscale).Append("\n");
            sb.Append("  ValiditaCF: ").Append(ValiditaCF).Append("\n");
            sb.Append("  DataAttribuzioneValidita: ").Append(DataAttribuzioneValidita).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoCodiceFiscale);
        }

        public bool Equals(TipoCodiceFiscale input)
        {
            if (input == null)
                return false;

            // Compares by content. Each string pair passes when both are null or when they are
            // equal under ordinal, case-sensitive comparison. Two CodFiscale values that differ
            // only in letter case are therefore unequal.
            return
                (
                    this.CodFiscale == input.CodFiscale ||
                    (this.CodFiscale != null &&
                    this.CodFiscale.Equals(input.CodFiscale))
                ) &&
                (
                    this.ValiditaCF == input.ValiditaCF ||
                    (this.ValiditaCF != null &&
                    this.ValiditaCF.Equals(input.ValiditaCF))
                ) &&
                (
                    this.DataAttribuzioneValidita == input.DataAttribuzioneValidita ||
                    (this.DataAttribuzioneValidita != null &&
                    this.DataAttribuzioneValidita.Equals(input.DataAttribuzioneValidita))
                );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Example: with only CodFiscale set, hashing to h, the result is 41 * 59 + h =
                // 2419 + h. Adding ValiditaCF with hash v gives (2419 + h) * 59 + v, wrapping on
                // overflow.
                var hashCode = 41;

                if (this.CodFiscale != null)
                    hashCode = hashCode * 59 + this.CodFiscale.GetHashCode();

                if (this.ValiditaCF != null)
                    hashCode = hashCode * 59 + this.ValiditaCF.GetHashCode();

                if (this.DataAttribuzioneValidita != null)
                    hashCode = hashCode * 59 + this.DataAttribuzioneValidita.GetHashCode();

                return hashCode;
            }
        }
    }
}
