/*
 * Holds one entry made of five strings (Id, Chiave, ValoreTesto, ValoreData, Dettaglio) plus a
 * Valore of type TipoInfoValore, as an optional-member data contract with value semantics. Valore
 * is handled apart from the rest: it defaults to default(TipoInfoValore) instead of null, and
 * Equals and GetHashCode use it without a null check. The code keeps every value as given and does
 * no parsing; ValoreData in particular stays a string.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoInfoSoggettoEnte
    {
        /// <summary>
        /// Valore's default is written as default(TipoInfoValore), the language default for that
        /// type; the five string parameters default to null.
        /// </summary>
        public TipoInfoSoggettoEnte(string id = null, string chiave = null, TipoInfoValore valore = default(TipoInfoValore), string valoreTesto = null, string valoreData = null, string dettaglio = null)
        {
            this.Id = id;
            this.Chiave = chiave;
            this.Valore = valore;
            this.ValoreTesto = valoreTesto;
            this.ValoreData = valoreData;
            this.Dettaglio = dettaglio;
        }
        
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        [DataMember(Name="chiave", EmitDefaultValue=false)]
        public string Chiave { get; set; }

        /// <summary>
        /// EmitDefaultValue=false applies here too, so Valore is left out of the serialized form
        /// whenever it equals default(TipoInfoValore).
        /// </summary>
        [DataMember(Name="valore", EmitDefaultValue=false)]
        public TipoInfoValore Valore { get; set; }

        [DataMember(Name="valoreTesto", EmitDefaultValue=false)]
        public string ValoreTesto { get; set; }

        [DataMember(Name="valoreData", EmitDefaultValue=false)]
        public string ValoreData { get; set; }

        [DataMember(Name="dettaglio", EmitDefaultValue=false)]
        public string Dettaglio { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class TipoInfoSoggettoEnte {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Chiave: ").Append(Chiave).Append("\n");
            // Valore is appended through Append(object), which calls its ToString.
            sb.Append("  Valore: ").Append(Valore).Append("\n");
            sb.Append("  ValoreTesto: ").Append(ValoreTesto).Append("\n");
            sb.Append("  ValoreData: ").Append(ValoreData).Append("\n");
            sb.Append("  Dettaglio: ").Append(Dettaglio).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoInfoSoggettoEnte);
        }

        public bool Equals(TipoInfoSoggettoEnte input)
        {
            if (input == null)
                return false;

            // The strings must match ordinally and case-sensitively, with two nulls counting as a
            // match. Valore is checked with == first and then with
            // this.Valore.Equals(input.Valore).
            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.Chiave == input.Chiave ||
                    (this.Chiave != null &&
                    this.Chiave.Equals(input.Chiave))
                ) && 
                (
                    this.Valore == input.Valore ||
                    this.Valore.Equals(input.Valore)
                ) && 
                (
                    this.ValoreTesto == input.ValoreTesto ||
                    (this.ValoreTesto != null &&
                    this.ValoreTesto.Equals(input.ValoreTesto))
                ) && 
                (
                    this.ValoreData == input.ValoreData ||
                    (this.ValoreData != null &&
                    this.ValoreData.Equals(input.ValoreData))
                ) && 
                (
                    this.Dettaglio == input.Dettaglio ||
                    (this.Dettaglio != null &&
                    this.Dettaglio.Equals(input.Dettaglio))
                );
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Worked example: with only Chiave set (hash c) and Valore hashing to v, the
                // result is (41 * 59 + c) * 59 + v = 142721 + 59c + v. Valore is always folded in,
                // whatever its value.
                int hashCode = 41;
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.Chiave != null)
                    hashCode = hashCode * 59 + this.Chiave.GetHashCode();
                // Valore is folded in on every call, so its position in the hash chain depends
                // only on which of Id and Chiave are non-null.
                hashCode = hashCode * 59 + this.Valore.GetHashCode();
                if (this.ValoreTesto != null)
                    hashCode = hashCode * 59 + this.ValoreTesto.GetHashCode();
                if (this.ValoreData != null)
                    hashCode = hashCode * 59 + this.ValoreData.GetHashCode();
                if (this.Dettaglio != null)
                    hashCode = hashCode * 59 + this.Dettaglio.GetHashCode();
                return hashCode;
            }
        }
    }

}
