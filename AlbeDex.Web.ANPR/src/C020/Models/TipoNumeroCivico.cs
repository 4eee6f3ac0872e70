/*
 * Carries eight optional strings plus a nested TipoCivicoInterno as a data contract, and gives the
 * instance value semantics over all nine members. ToString, Equals and GetHashCode each list the
 * members in declaration order. TipoIndirizzo nests this type as NumeroCivico and relies on these
 * methods for its own comparison and hash. A new member has to be added to the constructor, the
 * DataMember list, ToString, Equals and GetHashCode together; otherwise instances differing only
 * in that member would compare equal.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace AlbeDex.Web.ANPR.C020.Models
{
    [DataContract]
    public class TipoNumeroCivico
    {
        /// <summary>
        /// Every argument is optional, so callers can use named arguments to set any subset. All
        /// values, Numero included, are kept as strings with no parsing or validation here.
        /// </summary>
        public TipoNumeroCivico(string codiceCivico = null, string civicoFonte = null, string numero = null, string metrico = null, string progSNC = null, string lettera = null, string esponente1 = null, string colore = null, TipoCivicoInterno civicoInterno = null)
        {
            this.CodiceCivico = codiceCivico;
            this.CivicoFonte = civicoFonte;
            this.Numero = numero;
            this.Metrico = metrico;
            this.ProgSNC = progSNC;
            this.Lettera = lettera;
            this.Esponente1 = esponente1;
            this.Colore = colore;
            this.CivicoInterno = civicoInterno;
        }
        
        /// <summary>
        /// Each DataMember Name gives the camelCase key used in serialized form, and
        /// EmitDefaultValue=false drops the key when the value is null.
        /// </summary>
        [DataMember(Name="codiceCivico", EmitDefaultValue=false)]
        public string CodiceCivico { get; set; }

        [DataMember(Name="civicoFonte", EmitDefaultValue=false)]
        public string CivicoFonte { get; set; }

        [DataMember(Name="numero", EmitDefaultValue=false)]
        public string Numero { get; set; }

        [DataMember(Name="metrico", EmitDefaultValue=false)]
        public string Metrico { get; set; }

        [DataMember(Name="progSNC", EmitDefaultValue=false)]
        public string ProgSNC { get; set; }

        [DataMember(Name="lettera", EmitDefaultValue=false)]
        public string Lettera { get; set; }

        [DataMember(Name="esponente1", EmitDefaultValue=false)]
        public string Esponente1 { get; set; }

        [DataMember(Name="colore", EmitDefaultValue=false)]
        public string Colore { get; set; }

        /// <summary>
        /// This is the only non-string member; it is compared and hashed through
        /// TipoCivicoInterno's own Equals and GetHashCode.
        /// </summary>
        [DataMember(Name="civicoInterno", EmitDefaultValue=false)]
        public TipoCivicoInterno CivicoInterno { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class TipoNumeroCivico {\n");
            sb.Append("  CodiceCivico: ").Append(CodiceCivico).Append("\n");
            sb.Append("  CivicoFonte: ").Append(CivicoFonte).Append("\n");
            sb.Append("  Numero: ").Append(Numero).Append("\n");
            sb.Append("  Metrico: ").Append(Metrico).Append("\n");
            sb.Append("  ProgSNC: ").Append(ProgSNC).Append("\n");
            sb.Append("  Lettera: ").Append(Lettera).Append("\n");
            sb.Append("  Esponente1: ").Append(Esponente1).Append("\n");
            sb.Append("  Colore: ").Append(Colore).Append("\n");
            // CivicoInterno goes through its own ToString; when it is null the line ends right
            // after the label.
            sb.Append("  CivicoInterno: ").Append(CivicoInterno).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            // Json.NET honours the DataMember names, so keys are the camelCase names and null
            // members are omitted; Formatting.Indented spreads the output over several lines.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoNumeroCivico);
        }

        public bool Equals(TipoNumeroCivico input)
        {
            if (input == null)
                return false;

            // All nine clauses are joined with &&, so the first differing member ends the
            // comparison. String comparison here is ordinal and case-sensitive, so "A" and "a" in
            // Lettera do not match.
            return 
                (
                    this.CodiceCivico == input.CodiceCivico ||
                    (this.CodiceCivico != null &&
                    this.CodiceCivico.Equals(input.CodiceCivico))
                ) && 
                (
                    this.CivicoFonte == input.CivicoFonte ||
                    (this.CivicoFonte != null &&
                    this.CivicoFonte.Equals(input.CivicoFonte))
                ) && 
                (
                    this.Numero == input.Numero ||
                    (this.Numero != null &&
                    this.Numero.Equals(input.Numero))
                ) && 
                (
                    this.Metrico == input.Metrico ||
                    (this.Metrico != null &&
                    this.Metrico.Equals(input.Metrico))
                ) && 
                (
                    this.ProgSNC == input.ProgSNC ||
                    (this.ProgSNC != null &&
                    this.ProgSNC.Equals(input.ProgSNC))
                ) && 
                (
                    this.Lettera == input.Lettera ||
                    (this.Lettera != null &&
                    this.Lettera.Equals(input.Lettera))
                ) && 
                (
                    this.Esponente1 == input.Esponente1 ||
                    (this.Esponente1 != null &&
                    this.Esponente1.Equals(input.Esponente1))
                ) && 
                (
                    this.Colore == input.Colore ||
                    (this.Colore != null &&
                    this.Colore.Equals(input.Colore))
                ) && 
                (
                    this.CivicoInterno == input.CivicoInterno ||
                    (this.CivicoInterno != null &&
                    this.CivicoInterno.Equals(input.CivicoInterno))
                );
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Each non-null member folds in as hash * 59 + member hash. With only Numero set
                // to a string hashing to h the result is 2419 + h; with all nine null it is 41.
                int hashCode = 41;
                if (this.CodiceCivico != null)
                    hashCode = hashCode * 59 + this.CodiceCivico.GetHashCode();
                if (this.CivicoFonte != null)
                    hashCode = hashCode * 59 + this.CivicoFonte.GetHashCode();
                if (this.Numero != null)
                    hashCode = hashCode * 59 + this.Numero.GetHashCode();
                if (this.Metrico != null)
                    hashCode = hashCode * 59 + this.Metrico.GetHashCode();
                if (this.ProgSNC != null)
                    hashCode = hashCode * 59 + this.ProgSNC.GetHashCode();
                if (this.Lettera != null)
                    hashCode = hashCode * 59 + this.Lettera.GetHashCode();
                if (this.Esponente1 != null)
                    hashCode = hashCode * 59 + this.Esponente1.GetHashCode();
                if (this.Colore != null)
                    hashCode = hashCode * 59 + this.Colore.GetHashCode();
                // This member is last in the chain, so its hash is added without a further
                // multiply by 59.
                if (this.CivicoInterno != null)
                    hashCode = hashCode * 59 + this.CivicoInterno.GetHashCode();
                return hashCode;
            }
        }
    }

}
