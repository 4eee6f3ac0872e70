/*
 * Holds DataEvento with its SenzaGiorno and SenzaGiornoMese markers, a TipoLuogoEvento under
 * luogoEvento, and a TipoAttoANPR under attoEventoANPR. Through TipoAttoANPR it reaches TipoAtto
 * or TipoAttoANSC, and through those TipoComune. ToJson therefore writes a nested JSON tree, and
 * Equals and GetHashCode follow that chain down. DataEvento and both markers are strings passed
 * through unchanged, and nothing here checks them against each other.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoDatiEvento
    {
        /// <summary>
        /// All five members default to null. LuogoEvento and AttoEventoANPR are kept by reference,
        /// so changing a shared nested object affects every TipoDatiEvento that holds it.
        /// </summary>
        public TipoDatiEvento(string dataEvento = null, string senzaGiorno = null, string senzaGiornoMese = null, TipoLuogoEvento luogoEvento = null, TipoAttoANPR attoEventoANPR = null)
        {
            DataEvento = dataEvento;
            SenzaGiorno = senzaGiorno;
            SenzaGiornoMese = senzaGiornoMese;
            LuogoEvento = luogoEvento;
            AttoEventoANPR = attoEventoANPR;
        }

        [DataMember(Name = "dataEvento", EmitDefaultValue = false)]
        public string DataEvento { get; set; }

        [DataMember(Name = "senzaGiorno", EmitDefaultValue = false)]
        public string SenzaGiorno { get; set; }

        [DataMember(Name = "senzaGiornoMese", EmitDefaultValue = false)]
        public string SenzaGiornoMese { get; set; }

        [DataMember(Name = "luogoEvento", EmitDefaultValue = false)]
        public TipoLuogoEvento LuogoEvento { get; set; }

        [DataMember(Name = "attoEventoANPR", EmitDefaultValue = false)]
        public TipoAttoANPR AttoEventoANPR { get; set; }

        /// <summary>
        /// Nested members print through their own ToString. A non-null AttoEventoANPR expands into
        /// a TipoAttoANPR block, which in turn contains TipoAtto, TipoAttoANSC and TipoComune
        /// blocks, all at the same indentation.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TipoDatiEvento {\n");
            sb.Append("  DataEvento: ").Append(DataEvento).Append("\n");
            sb.Append("  SenzaGiorno: ").Append(SenzaGiorno).Append("\n");
            sb.Append("  SenzaGiornoMese: ").Append(SenzaGiornoMese).Append("\n");
            sb.Append("  LuogoEvento: ").Append(LuogoEvento).Append("\n");
            sb.Append("  AttoEventoANPR: ").Append(AttoEventoANPR).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoDatiEvento);
        }

        public bool Equals(TipoDatiEvento input)
        {
            if (input == null)
                return false;

            // Stops at the first unequal member. LuogoEvento is compared with its own Equals, and
            // AttoEventoANPR with TipoAttoANPR.Equals, which goes on into the act and TipoComune
            // comparisons. A null nested member on one side only never matches.
            return
                (
                    this.DataEvento == input.DataEvento ||
                    (this.DataEvento != null &&
                    this.DataEvento.Equals(input.DataEvento))
                ) &&
                (
                    this.SenzaGiorno == input.SenzaGiorno ||
                    (this.SenzaGiorno != null &&
                    this.SenzaGiorno.Equals(input.SenzaGiorno))
                ) &&
                (
                    this.SenzaGiornoMese == input.SenzaGiornoMese ||
                    (this.SenzaGiornoMese != null &&
                    this.SenzaGiornoMese.Equals(input.SenzaGiornoMese))
                ) &&
                (
                    this.LuogoEvento == input.LuogoEvento ||
                    (this.LuogoEvento != null &&
                    this.LuogoEvento.Equals(input.LuogoEvento))
                ) &&
                (
                    this.AttoEventoANPR == input.AttoEventoANPR ||
                    (this.AttoEventoANPR != null &&
                    this.AttoEventoANPR.Equals(input.AttoEventoANPR))
                );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Nested hashes come from the nested types' GetHashCode, so the hash of
                // AttoEventoANPR already includes its TipoAtto or TipoAttoANSC and their
                // TipoComune. Null members are skipped, and with all five null the result is 41.
                var hashCode = 41;

                if (this.DataEvento != null)
                    hashCode = hashCode * 59 + this.DataEvento.GetHashCode();

                if (this.SenzaGiorno != null)
                    hashCode = hashCode * 59 + this.SenzaGiorno.GetHashCode();

                if (this.SenzaGiornoMese != null)
                    hashCode = hashCode * 59 + this.SenzaGiornoMese.GetHashCode();

                if (this.LuogoEvento != null)
                    hashCode = hashCode * 59 + this.LuogoEvento.GetHashCode();

                if (this.AttoEventoANPR != null)
                    hashCode = hashCode * 59 + this.AttoEventoANPR.GetHashCode();

                return hashCode;
            }
        }
    }
}
