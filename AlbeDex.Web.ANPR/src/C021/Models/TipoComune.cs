/*
 * Holds four strings: NomeComune, CodiceIstat, SiglaProvinciaIstat and DescrizioneLocalita.
 * TipoAtto and TipoAttoANSC use this type for their ComuneRegistrazione member. Its Equals and
 * GetHashCode therefore also decide how those containing types compare and hash. Members are
 * written under camelCase keys and omitted from JSON when null.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoComune
    {
        /// <summary>
        /// No argument is required, so an instance can carry only CodiceIstat or only NomeComune.
        /// Nothing here ties the four values to one another.
        /// </summary>
        public TipoComune(string nomeComune = null, string codiceIstat = null, string siglaProvinciaIstat = null, string descrizioneLocalita = null)
        {
            NomeComune = nomeComune;
            CodiceIstat = codiceIstat;
            SiglaProvinciaIstat = siglaProvinciaIstat;
            DescrizioneLocalita = descrizioneLocalita;
        }

        [DataMember(Name = "nomeComune", EmitDefaultValue = false)]
        public string NomeComune { get; set; }

        [DataMember(Name = "codiceIstat", EmitDefaultValue = false)]
        public string CodiceIstat { get; set; }

        [DataMember(Name = "siglaProvinciaIstat", EmitDefaultValue = false)]
        public string SiglaProvinciaIstat { get; set; }

        [DataMember(Name = "descrizioneLocalita", EmitDefaultValue = false)]
        public string DescrizioneLocalita { get; set; }

        /// <summary>
        /// This output also appears inside the ToString dumps of TipoAtto and TipoAttoANSC. There
        /// it is not indented and is followed by an extra blank line.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TipoComune {\n");
            sb.Append("  NomeComune: ").Append(NomeComune).Append("\n");
            sb.Append("  CodiceIstat: ").Append(CodiceIstat).Append("\n");
            sb.Append("  SiglaProvinciaIstat: ").Append(SiglaProvinciaIstat).Append("\n");
            sb.Append("  DescrizioneLocalita: ").Append(DescrizioneLocalita).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoComune);
        }

        public bool Equals(TipoComune input)
        {
            if (input == null)
                return false;

            // All four strings must match exactly, using ordinal and case-sensitive comparison.
            // Two instances with the same CodiceIstat but NomeComune values that differ in case
            // are unequal, and so are any TipoAtto or TipoAttoANSC objects that hold them.
            return
                (
                    this.NomeComune == input.NomeComune ||
                    (this.NomeComune != null &&
                    this.NomeComune.Equals(input.NomeComune))
                ) &&
                (
                    this.CodiceIstat == input.CodiceIstat ||
                    (this.CodiceIstat != null &&
                    this.CodiceIstat.Equals(input.CodiceIstat))
                ) &&
                (
                    this.SiglaProvinciaIstat == input.SiglaProvinciaIstat ||
                    (this.SiglaProvinciaIstat != null &&
                    this.SiglaProvinciaIstat.Equals(input.SiglaProvinciaIstat))
                ) &&
                (
                    this.DescrizioneLocalita == input.DescrizioneLocalita ||
                    (this.DescrizioneLocalita != null &&
                    this.DescrizioneLocalita.Equals(input.DescrizioneLocalita))
                );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same scheme as the other models: seed 41, then times 59 plus each
                // non-null member's hash, with overflow wrapping under unchecked. All four null
                // gives 41.
                var hashCode = 41;

                if (this.NomeComune != null)
                    hashCode = hashCode * 59 + this.NomeComune.GetHashCode();

                if (this.CodiceIstat != null)
                    hashCode = hashCode * 59 + this.CodiceIstat.GetHashCode();

                if (this.SiglaProvinciaIstat != null)
                    hashCode = hashCode * 59 + this.SiglaProvinciaIstat.GetHashCode();

                if (this.DescrizioneLocalita != null)
                    hashCode = hashCode * 59 + this.DescrizioneLocalita.GetHashCode();

                return hashCode;
            }
        }
    }
}
