/*
 * Wraps two alternative act records: a TipoAtto under atto and a TipoAttoANSC under attoANSC.
 * Either can be null, and a null one is left out of the JSON. Equals and GetHashCode delegate to
 * the nested types, so two wrappers match only when each pair of parts is both null, the same
 * reference, or value-equal.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoAttoANPR
    {
        public TipoAttoANPR(TipoAtto atto = null, TipoAttoANSC attoANSC = null)
        {
            Atto = atto;
            AttoANSC = attoANSC;
        }

        [DataMember(Name = "atto", EmitDefaultValue = false)]
        public TipoAtto Atto { get; set; }

        [DataMember(Name = "attoANSC", EmitDefaultValue = false)]
        public TipoAttoANSC AttoANSC { get; set; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TipoAttoANPR {\n");
            sb.Append("  Atto: ").Append(Atto).Append("\n");
            sb.Append("  AttoANSC: ").Append(AttoANSC).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoAttoANPR);
        }

        public bool Equals(TipoAttoANPR input)
        {
            if (input == null)
                return false;

            // A part matches when both sides hold the same reference, including both null, or when
            // this side's part is non-null and its Equals accepts the other side's part. A null
            // part against a non-null one fails.
            return
                (
                    this.Atto == input.Atto ||
                    (this.Atto != null &&
                    this.Atto.Equals(input.Atto))
                ) &&
                (
                    this.AttoANSC == input.AttoANSC ||
                    (this.AttoANSC != null &&
                    this.AttoANSC.Equals(input.AttoANSC))
                );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // With both parts null the hash stays 41. With only Atto set, to a value hashing
                // to a, it is 41 * 59 + a = 2419 + a.
                var hashCode = 41;

                if (this.Atto != null)
                    hashCode = hashCode * 59 + this.Atto.GetHashCode();

                if (this.AttoANSC != null)
                    hashCode = hashCode * 59 + this.AttoANSC.GetHashCode();

                return hashCode;
            }
        }
    }
}
