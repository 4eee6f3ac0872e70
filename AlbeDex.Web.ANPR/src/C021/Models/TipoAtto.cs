/*
 * Holds a ComuneRegistrazione as a nested TipoComune, plus UfficioMunicipio, Anno, Parte, Serie,
 * NumeroAtto, Volume, DataFormazioneAtto and Trascritto. All of these are raw strings, with no
 * parsing or checks. The DataMember names fix the camelCase JSON keys, and EmitDefaultValue =
 * false drops every null member from serialized output. ToString, ToJson, Equals and GetHashCode
 * all walk the same nine members. Equals and GetHashCode call into TipoComune, so its value
 * semantics decide how the nested ComuneRegistrazione compares and hashes.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoAtto
    {
        /// <summary>
        /// Every argument is optional and defaults to null, so new TipoAtto() gives an instance
        /// that ToJson writes as an empty object. The TipoComune argument is stored by reference,
        /// so later changes to that object show through this one.
        /// </summary>
        public TipoAtto(TipoComune comuneRegistrazione = null, string ufficioMunicipio = null, string anno = null, string parte = null, string serie = null, string numeroAtto = null, string volume = null, string dataFormazioneAtto = null, string trascritto = null)
        {
            ComuneRegistrazione = comuneRegistrazione;
            UfficioMunicipio = ufficioMunicipio;
            Anno = anno;
            Parte = parte;
            Serie = serie;
            NumeroAtto = numeroAtto;
            Volume = volume;
            DataFormazioneAtto = dataFormazioneAtto;
            Trascritto = trascritto;
        }

        /// <summary>
        /// Written as a nested JSON object under comuneRegistrazione, and omitted entirely when
        /// null.
        /// </summary>
        [DataMember(Name = "comuneRegistrazione", EmitDefaultValue = false)]
        public TipoComune ComuneRegistrazione { get; set; }

        [DataMember(Name = "ufficioMunicipio", EmitDefaultValue = false)]
        public string UfficioMunicipio { get; set; }

        [DataMember(Name = "anno", EmitDefaultValue = false)]
        public string Anno { get; set; }

        [DataMember(Name = "parte", EmitDefaultValue = false)]
        public string Parte { get; set; }

        [DataMember(Name = "serie", EmitDefaultValue = false)]
        public string Serie { get; set; }

        [DataMember(Name = "numeroAtto", EmitDefaultValue = false)]
        public string NumeroAtto { get; set; }

        [DataMember(Name = "volume", EmitDefaultValue = false)]
        public string Volume { get; set; }

        /// <summary>
        /// Kept as a plain string, so whatever date text the caller supplies is serialized and
        /// compared exactly as given. No date parsing happens in this class.
        /// </summary>
        [DataMember(Name = "dataFormazioneAtto", EmitDefaultValue = false)]
        public string DataFormazioneAtto { get; set; }

        [DataMember(Name = "trascritto", EmitDefaultValue = false)]
        public string Trascritto { get; set; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TipoAtto {\n");
            // A non-null ComuneRegistrazione is printed through TipoComune.ToString. That produces
            // its own multi-line block without extra indentation, followed by one more newline. A
            // null member leaves the label with nothing after it.
            sb.Append("  ComuneRegistrazione: ").Append(ComuneRegistrazione).Append("\n");
            sb.Append("  UfficioMunicipio: ").Append(UfficioMunicipio).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  Parte: ").Append(Parte).Append("\n");
            sb.Append("  Serie: ").Append(Serie).Append("\n");
            sb.Append("  NumeroAtto: ").Append(NumeroAtto).Append("\n");
            sb.Append("  Volume: ").Append(Volume).Append("\n");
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
            // Because this uses as, any argument that is not a TipoAtto, or is null, gives false
            // instead of throwing.
            return this.Equals(input as TipoAtto);
        }

        public bool Equals(TipoAtto input)
        {
            if (input == null)
                return false;

            // Members are compared in declaration order, and the && chain stops at the first
            // mismatch. For the string members, == already compares contents, ordinal and
            // case-sensitive, so two nulls or two equal strings pass at once. For
            // ComuneRegistrazione, == is a reference check, and otherwise TipoComune.Equals
            // decides. A null on this side against a non-null on the other side never matches.
            return
                (
                    this.ComuneRegistrazione == input.ComuneRegistrazione ||
                    (this.ComuneRegistrazione != null &&
                    this.ComuneRegistrazione.Equals(input.ComuneRegistrazione))
                ) &&
                (
                    this.UfficioMunicipio == input.UfficioMunicipio ||
                    (this.UfficioMunicipio != null &&
                    this.UfficioMunicipio.Equals(input.UfficioMunicipio))
                ) &&
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) &&
                (
                    this.Parte == input.Parte ||
                    (this.Parte != null &&
                    this.Parte.Equals(input.Parte))
                ) &&
                (
                    this.Serie == input.Serie ||
                    (this.Serie != null &&
                    this.Serie.Equals(input.Serie))
                ) &&
                (
                    this.NumeroAtto == input.NumeroAtto ||
                    (this.NumeroAtto != null &&
                    this.NumeroAtto.Equals(input.NumeroAtto))
                ) &&
                (
                    this.Volume == input.Volume ||
                    (this.Volume != null &&
                    this.Volume.Equals(input.Volume))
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
                // Each non-null member updates hash = hash * 59 + member hash, inside unchecked so
                // overflow wraps instead of throwing. Null members are skipped rather than mixed
                // in as zero. If only UfficioMunicipio is set, with hash u, the result is 41 * 59
                // + u = 2419 + u.
                var hashCode = 41;

                if (this.ComuneRegistrazione != null)
                    hashCode = hashCode * 59 + this.ComuneRegistrazione.GetHashCode();

                if (this.UfficioMunicipio != null)
                    hashCode = hashCode * 59 + this.UfficioMunicipio.GetHashCode();

                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();

                if (this.Parte != null)
                    hashCode = hashCode * 59 + this.Parte.GetHashCode();

                if (this.Serie != null)
                    hashCode = hashCode * 59 + this.Serie.GetHashCode();

                if (this.NumeroAtto != null)
                    hashCode = hashCode * 59 + this.NumeroAtto.GetHashCode();

                if (this.Volume != null)
                    hashCode = hashCode * 59 + this.Volume.GetHashCode();

                if (this.DataFormazioneAtto != null)
                    hashCode = hashCode * 59 + this.DataFormazioneAtto.GetHashCode();

                if (this.Trascritto != null)
                    hashCode = hashCode * 59 + this.Trascritto.GetHashCode();

                return hashCode;
            }
        }
    }
}
