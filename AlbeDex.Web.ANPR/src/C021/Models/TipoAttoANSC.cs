/*
 * Holds an act record keyed by IdANSC. It has a nested TipoComune for ComuneRegistrazione and
 * string members Anno, UfficioMunicipio, NumeroComunale, DataFormazioneAtto and Trascritto. Values
 * are stored and emitted as given, with no format or range checks, and null members are dropped
 * from JSON because of EmitDefaultValue = false. The member set overlaps TipoAtto but has IdANSC
 * and NumeroComunale instead of Parte, Serie, NumeroAtto and Volume. A TipoAttoANSC never equals a
 * TipoAtto, because Equals(object) casts only to TipoAttoANSC.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoAttoANSC
    {
        /// <summary>
        /// Parameter order differs from TipoAtto: here Anno comes before UfficioMunicipio. A
        /// positional call copied from the TipoAtto constructor would therefore put values in the
        /// wrong members, while named arguments avoid this.
        /// </summary>
        public TipoAttoANSC(string idANSC = null, TipoComune comuneRegistrazione = null, string anno = null, string ufficioMunicipio = null, string numeroComunale = null, string dataFormazioneAtto = null, string trascritto = null)
        {
            IdANSC = idANSC;
            ComuneRegistrazione = comuneRegistrazione;
            Anno = anno;
            UfficioMunicipio = ufficioMunicipio;
            NumeroComunale = numeroComunale;
            DataFormazioneAtto = dataFormazioneAtto;
            Trascritto = trascritto;
        }

        /// <summary>
        /// Written under the key idANSC and, like every member of this class, omitted when null.
        /// </summary>
        [DataMember(Name = "idANSC", EmitDefaultValue = false)]
        public string IdANSC { get; set; }

        [DataMember(Name = "comuneRegistrazione", EmitDefaultValue = false)]
        public TipoComune ComuneRegistrazione { get; set; }

        [DataMember(Name = "anno", EmitDefaultValue = false)]
        public string Anno { get; set; }

        [DataMember(Name = "ufficioMunicipio", EmitDefaultValue = false)]
        public string UfficioMunicipio { get; set; }

        [DataMember(Name = "numeroComunale", EmitDefaultValue = false)]
        public string NumeroComunale { get; set; }

        [DataMember(Name = "dataFormazioneAtto", EmitDefaultValue = false)]
        public string DataFormazioneAtto { get; set; }

        [DataMember(Name = "trascritto", EmitDefaultValue = false)]
        public string Trascritto { get; set; }

        /// <summary>
        /// Builds a labelled multi-line dump in declaration order. A null member leaves its label
        /// empty, and ComuneRegistrazione is expanded through TipoComune.ToString without extra
        /// indentation.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TipoAttoANSC {\n");
            sb.Append("  IdANSC: ").Append(IdANSC).Append("\n");
            sb.Append("  ComuneRegistrazione: ").Append(ComuneRegistrazione).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  UfficioMunicipio: ").Append(UfficioMunicipio).Append("\n");
            sb.Append("  NumeroComunale: ").Append(NumeroComunale).Append("\n");
            sb.Append("  DataFormazioneAtto: ").Append(DataFormazioneAtto).Append("\n");
            sb.Append("  Trascritto: ").Append(Trascritto).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoAttoANSC);
        }

        public bool Equals(TipoAttoANSC input)
        {
            if (input == null)
                return false;

            // Stops at the first differing member in declaration order. String members pass on ==
            // because C# string equality compares contents. ComuneRegistrazione falls through to
            // TipoComune.Equals when the references differ, and fails if this side is null while
            // the other is not.
            return
                (
                    this.IdANSC == input.IdANSC ||
                    (this.IdANSC != null &&
                    this.IdANSC.Equals(input.IdANSC))
                ) &&
                (
                    this.ComuneRegistrazione == input.ComuneRegistrazione ||
                    (this.ComuneRegistrazione != null &&
                    this.ComuneRegistrazione.Equals(input.ComuneRegistrazione))
                ) &&
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) &&
                (
                    this.UfficioMunicipio == input.UfficioMunicipio ||
                    (this.UfficioMunicipio != null &&
                    this.UfficioMunicipio.Equals(input.UfficioMunicipio))
                ) &&
                (
                    this.NumeroComunale == input.NumeroComunale ||
                    (this.NumeroComunale != null &&
                    this.NumeroComunale.Equals(input.NumeroComunale))
                ) &&
                (
                    this.DataFormazioneAtto == input.DataFormazioneAtto ||
                    (this.DataFormazioneAtto != null &&
                    this.DataFormazioneAtto.Equals(input.DataFormazioneAtto))
                ) &&
                (
                    this.Trascritto == input.Trascritto ||
                    (this.Trascritto != null &&
                    this.Trascritto.Equals(input.Trascritto))
                );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Worked case: if IdANSC hashes to h1, Anno hashes to h2 and everything else is
                // null, the result is (41 * 59 + h1) * 59 + h2 = 142721 + 59 * h1 + h2, wrapped to
                // int by unchecked.
                var hashCode = 41;

                if (this.IdANSC != null)
                    hashCode = hashCode * 59 + this.IdANSC.GetHashCode();

                if (this.ComuneRegistrazione != null)
                    hashCode = hashCode * 59 + this.ComuneRegistrazione.GetHashCode();

                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();

                if (this.UfficioMunicipio != null)
                    hashCode = hashCode * 59 + this.UfficioMunicipio.GetHashCode();

                if (this.NumeroComunale != null)
                    hashCode = hashCode * 59 + this.NumeroComunale.GetHashCode();

                if (this.DataFormazioneAtto != null)
                    hashCode = hashCode * 59 + this.DataFormazioneAtto.GetHashCode();

                if (this.Trascritto != null)
                    hashCode = hashCode * 59 + this.Trascritto.GetHashCode();

                return hashCode;
            }
        }
    }
}
