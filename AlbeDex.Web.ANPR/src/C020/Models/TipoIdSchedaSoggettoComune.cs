/*
 * Holds two optional strings as a data contract and gives them value semantics: indented JSON
 * through Newtonsoft.Json, a readable multi-line dump, and field-by-field equality with a matching
 * hash. Each DataMember sets EmitDefaultValue to false, so a member left null is dropped from the
 * serialized form rather than written as null.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace AlbeDex.Web.ANPR.C020.Models
{
    [DataContract]
    public class TipoIdSchedaSoggettoComune
    {
        /// <summary>
        /// Both arguments default to null, so new TipoIdSchedaSoggettoComune() yields an instance
        /// with neither member set.
        /// </summary>
        public TipoIdSchedaSoggettoComune(string idSchedaSoggettoComuneIstat = null, string idSchedaSoggetto = null)
        {
            this.IdSchedaSoggettoComuneIstat = idSchedaSoggettoComuneIstat;
            this.IdSchedaSoggetto = idSchedaSoggetto;
        }
        
        [DataMember(Name="idSchedaSoggettoComuneIstat", EmitDefaultValue=false)]
        public string IdSchedaSoggettoComuneIstat { get; set; }

        [DataMember(Name="idSchedaSoggetto", EmitDefaultValue=false)]
        public string IdSchedaSoggetto { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class TipoIdSchedaSoggettoComune {\n");
            sb.Append("  IdSchedaSoggettoComuneIstat: ").Append(IdSchedaSoggettoComuneIstat).Append("\n");
            sb.Append("  IdSchedaSoggetto: ").Append(IdSchedaSoggetto).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            // Json.NET reads the DataContract attributes, so the keys come out as the camelCase
            // DataMember names and null members are skipped.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoIdSchedaSoggettoComune);
        }

        public bool Equals(TipoIdSchedaSoggettoComune input)
        {
            if (input == null)
                return false;

            // Both members must match. Two nulls count as a match, but a null on one side against
            // a value on the other does not.
            return 
                (
                    this.IdSchedaSoggettoComuneIstat == input.IdSchedaSoggettoComuneIstat ||
                    (this.IdSchedaSoggettoComuneIstat != null &&
                    this.IdSchedaSoggettoComuneIstat.Equals(input.IdSchedaSoggettoComuneIstat))
                ) && 
                (
                    this.IdSchedaSoggetto == input.IdSchedaSoggetto ||
                    (this.IdSchedaSoggetto != null &&
                    this.IdSchedaSoggetto.Equals(input.IdSchedaSoggetto))
                );
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, then times 59 for each non-null field. With only IdSchedaSoggetto set
                // to a string hashing to h, the result is 41 * 59 + h = 2419 + h; with both null
                // it stays 41.
                int hashCode = 41;
                if (this.IdSchedaSoggettoComuneIstat != null)
                    hashCode = hashCode * 59 + this.IdSchedaSoggettoComuneIstat.GetHashCode();
                if (this.IdSchedaSoggetto != null)
                    hashCode = hashCode * 59 + this.IdSchedaSoggetto.GetHashCode();
                return hashCode;
            }
        }
    }
}
