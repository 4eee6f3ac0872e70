/*
 * Wraps an optional List of TipoDatiSoggettiEnte as a single-member data contract, serialized
 * under the key datiSoggetto and left out when the list is null. Equals compares the lists by
 * content.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoListaSoggetti
    {
        /// <summary>
        /// The list passed in is stored by reference, so later changes the caller makes to it show
        /// up in this instance.
        /// </summary>
        public TipoListaSoggetti(List<TipoDatiSoggettiEnte> datiSoggetto = null)
        {
            this.DatiSoggetto = datiSoggetto;
        }
        
        [DataMember(Name="datiSoggetto", EmitDefaultValue=false)]
        public List<TipoDatiSoggettiEnte> DatiSoggetto { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class TipoListaSoggetti {\n");
            sb.Append("  DatiSoggetto: ").Append(DatiSoggetto).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoListaSoggetti);
        }

        public bool Equals(TipoListaSoggetti input)
        {
            if (input == null)
                return false;

            // The lists are equal when both are the same reference or both are null. They are also
            // equal when both are non-null with the same count and the same elements in the same
            // order under the default comparer. A null list never equals an empty one.
            return 
                (
                    this.DatiSoggetto == input.DatiSoggetto ||
                    this.DatiSoggetto != null &&
                    input.DatiSoggetto != null &&
                    this.DatiSoggetto.SequenceEqual(input.DatiSoggetto)
                );
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                if (this.DatiSoggetto != null)
                    hashCode = hashCode * 59 + this.DatiSoggetto.GetHashCode();
                return hashCode;
            }
        }
    }
}
