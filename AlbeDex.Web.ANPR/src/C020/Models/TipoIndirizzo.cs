/*
 * Groups two strings, Cap and Frazione, with three nested objects (TipoComune, TipoToponimo,
 * TipoNumeroCivico) into one data contract whose members are all optional and left out of
 * serialized output when null. Equality and hashing visit the five members in declaration order
 * and hand nested members to their own Equals and GetHashCode. The result for those parts
 * therefore depends on the nested types; for NumeroCivico it is a member-by-member comparison of
 * its nine fields.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace AlbeDex.Web.ANPR.C020.Models
{
    [DataContract]
    public class TipoIndirizzo
    {
        /// <summary>
        /// Every parameter defaults to null. The references are stored as given, so a nested object
        /// shared with another instance is changed for both.
        /// </summary>
        public TipoIndirizzo(string cap = null, TipoComune comune = null, string frazione = null, TipoToponimo toponimo = null, TipoNumeroCivico numeroCivico = null)
        {
            this.Cap = cap;
            this.Comune = comune;
            this.Frazione = frazione;
            this.Toponimo = toponimo;
            this.NumeroCivico = numeroCivico;
        }
        
        [DataMember(Name="cap", EmitDefaultValue=false)]
        public string Cap { get; set; }

        [DataMember(Name="comune", EmitDefaultValue=false)]
        public TipoComune Comune { get; set; }

        [DataMember(Name="frazione", EmitDefaultValue=false)]
        public string Frazione { get; set; }

        [DataMember(Name="toponimo", EmitDefaultValue=false)]
        public TipoToponimo Toponimo { get; set; }

        [DataMember(Name="numeroCivico", EmitDefaultValue=false)]
        public TipoNumeroCivico NumeroCivico { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class TipoIndirizzo {\n");
            sb.Append("  Cap: ").Append(Cap).Append("\n");
            // Append(object) calls the nested object's ToString and appends nothing for null,
            // leaving the label with no value after it.
            sb.Append("  Comune: ").Append(Comune).Append("\n");
            sb.Append("  Frazione: ").Append(Frazione).Append("\n");
            sb.Append("  Toponimo: ").Append(Toponimo).Append("\n");
            sb.Append("  NumeroCivico: ").Append(NumeroCivico).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoIndirizzo);
        }

        public bool Equals(TipoIndirizzo input)
        {
            if (input == null)
                return false;

            // Each clause first uses ==, which for the nested class types is a reference check
            // unless those types overload it. It then falls back to Equals on the left-hand
            // member. A null on one side only makes the whole result false.
            return 
                (
                    this.Cap == input.Cap ||
                    (this.Cap != null &&
                    this.Cap.Equals(input.Cap))
                ) && 
                (
                    this.Comune == input.Comune ||
                    (this.Comune != null &&
                    this.Comune.Equals(input.Comune))
                ) && 
                (
                    this.Frazione == input.Frazione ||
                    (this.Frazione != null &&
                    this.Frazione.Equals(input.Frazione))
                ) && 
                (
                    this.Toponimo == input.Toponimo ||
                    (this.Toponimo != null &&
                    this.Toponimo.Equals(input.Toponimo))
                ) && 
                (
                    this.NumeroCivico == input.NumeroCivico ||
                    (this.NumeroCivico != null &&
                    this.NumeroCivico.Equals(input.NumeroCivico))
                );
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Null members are skipped rather than mixed in. An instance with only Cap set
                // therefore hashes to 41 * 59 + Cap.GetHashCode(), the same as one with only
                // Frazione set to the same string; Equals still tells them apart.
                int hashCode = 41;
                if (this.Cap != null)
                    hashCode = hashCode * 59 + this.Cap.GetHashCode();
                if (this.Comune != null)
                    hashCode = hashCode * 59 + this.Comune.GetHashCode();
                if (this.Frazione != null)
                    hashCode = hashCode * 59 + this.Frazione.GetHashCode();
                if (this.Toponimo != null)
                    hashCode = hashCode * 59 + this.Toponimo.GetHashCode();
                if (this.NumeroCivico != null)
                    hashCode = hashCode * 59 + this.NumeroCivico.GetHashCode();
                return hashCode;
            }
        }
    }
}
