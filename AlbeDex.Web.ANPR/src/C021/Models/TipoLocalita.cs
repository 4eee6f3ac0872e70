/*
 * Holds four optional strings (DescrizioneLocalita, DescrizioneStato, CodiceStato,
 * ProvinciaContea) as a data contract, nested as Localita in TipoLuogoEvento and
 * TipoLuogoNascita3000. Serialization skips null members. Equals and GetHashCode treat every
 * member by value, so instances built separately from the same strings compare equal and share a
 * hash.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoLocalita
    {
        /// <summary>
        /// No argument is required and no value is checked. An empty instance is valid, and its
        /// ToJson gives an empty object.
        /// </summary>
        public TipoLocalita(string descrizioneLocalita = null, string descrizioneStato = null, string codiceStato = null, string provinciaContea = null)
        {
            this.DescrizioneLocalita = descrizioneLocalita;
            this.DescrizioneStato = descrizioneStato;
            this.CodiceStato = codiceStato;
            this.ProvinciaContea = provinciaContea;
        }
        
        [DataMember(Name="descrizioneLocalita", EmitDefaultValue=false)]
        public string DescrizioneLocalita { get; set; }

        [DataMember(Name="descrizioneStato", EmitDefaultValue=false)]
        public string DescrizioneStato { get; set; }

        [DataMember(Name="codiceStato", EmitDefaultValue=false)]
        public string CodiceStato { get; set; }

        [DataMember(Name="provinciaContea", EmitDefaultValue=false)]
        public string ProvinciaContea { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class TipoLocalita {\n");
            // StringBuilder.Append appends nothing for a null string, so an unset member shows as
            // the label alone; an empty string and null therefore print alike.
            sb.Append("  DescrizioneLocalita: ").Append(DescrizioneLocalita).Append("\n");
            sb.Append("  DescrizioneStato: ").Append(DescrizioneStato).Append("\n");
            sb.Append("  CodiceStato: ").Append(CodiceStato).Append("\n");
            sb.Append("  ProvinciaContea: ").Append(ProvinciaContea).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            // Json.NET uses the DataMember names as keys and omits members left null. An empty
            // string is still written, since only null is the default for a string.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoLocalita);
        }

        public bool Equals(TipoLocalita input)
        {
            if (input == null)
                return false;

            // Comparison is ordinal and case-sensitive: "abc" and "ABC" in DescrizioneStato
            // differ, and a null member differs from an empty string.
            return 
                (
                    this.DescrizioneLocalita == input.DescrizioneLocalita ||
                    (this.DescrizioneLocalita != null &&
                    this.DescrizioneLocalita.Equals(input.DescrizioneLocalita))
                ) && 
                (
                    this.DescrizioneStato == input.DescrizioneStato ||
                    (this.DescrizioneStato != null &&
                    this.DescrizioneStato.Equals(input.DescrizioneStato))
                ) && 
                (
                    this.CodiceStato == input.CodiceStato ||
                    (this.CodiceStato != null &&
                    this.CodiceStato.Equals(input.CodiceStato))
                ) && 
                (
                    this.ProvinciaContea == input.ProvinciaContea ||
                    (this.ProvinciaContea != null &&
                    this.ProvinciaContea.Equals(input.ProvinciaContea))
                );
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Only non-null members are folded in, so a null and an empty string yield
                // different hashes. An empty CodiceStato adds a multiply by 59 plus the empty
                // string's hash, while a null one adds nothing.
                int hashCode = 41;
                if (this.DescrizioneLocalita != null)
                    hashCode = hashCode * 59 + this.DescrizioneLocalita.GetHashCode();
                if (this.DescrizioneStato != null)
                    hashCode = hashCode * 59 + this.DescrizioneStato.GetHashCode();
                if (this.CodiceStato != null)
                    hashCode = hashCode * 59 + this.CodiceStato.GetHashCode();
                if (this.ProvinciaContea != null)
                    hashCode = hashCode * 59 + this.ProvinciaContea.GetHashCode();
                return hashCode;
            }
        }
    }
}
