/*
 * Holds an error reply made of IdOperazioneANPR and a ListaErrori of TipoErroriAnomalia entries,
 * written under the JSON keys idOperazioneANPR and listaErrori. Both members have EmitDefaultValue
 * = false, so a null member is left out of JSON rather than written as null. ToString gives a
 * labelled text dump and ToJson an indented JSON string. Equals and GetHashCode compare by the
 * values of both members.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class RispostaKO
    {
        /// <summary>
        /// Both arguments default to null, so an empty reply can be built and filled later through
        /// the setters. The list is stored by reference, not copied.
        /// </summary>
        public RispostaKO(string idOperazioneANPR = null, List<TipoErroriAnomalia> listaErrori = null)
        {
            IdOperazioneANPR = idOperazioneANPR;
            ListaErrori = listaErrori;
        }

        [DataMember(Name = "idOperazioneANPR", EmitDefaultValue = false)]
        public string IdOperazioneANPR { get; set; }

        [DataMember(Name = "listaErrori", EmitDefaultValue = false)]
        public List<TipoErroriAnomalia> ListaErrori { get; set; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RispostaKO {\n");
            sb.Append("  IdOperazioneANPR: ").Append(IdOperazioneANPR).Append("\n");
            sb.Append("  ListaErrori: ").Append(ListaErrori).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as RispostaKO);
        }

        public bool Equals(RispostaKO input)
        {
            if (input == null)
                return false;

            // The lists match when they are the same reference, or when both are non-null and
            // SequenceEqual finds the same items in the same order, using the default comparer for
            // TipoErroriAnomalia. A null list never matches a non-null one.
            return
                (
                    this.IdOperazioneANPR == input.IdOperazioneANPR ||
                    (this.IdOperazioneANPR != null &&
                    this.IdOperazioneANPR.Equals(input.IdOperazioneANPR))
                ) &&
                (
                    this.ListaErrori == input.ListaErrori ||
                    this.ListaErrori != null &&
                    input.ListaErrori != null &&
                    this.ListaErrori.SequenceEqual(input.ListaErrori)
                );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts at 41 and folds in each non-null member as hash * 59 + member hash.
                // Overflow wraps because of unchecked. With both members null the result is 41.
                var hashCode = 41;

                if (this.IdOperazioneANPR != null)
                    hashCode = hashCode * 59 + this.IdOperazioneANPR.GetHashCode();

                if (this.ListaErrori != null)
                    hashCode = hashCode * 59 + this.ListaErrori.GetHashCode();

                return hashCode;
            }
        }
    }
}
