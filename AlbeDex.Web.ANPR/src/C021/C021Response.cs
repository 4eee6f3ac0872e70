/*
 * Extends the success reply model with an error list, so the same JSON shape can be parsed from
 * both successful and failed C021 replies.
 */
using AlbeDex.Web.ANPR.C021.Models;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlbeDex.Web.ANPR.C021
{
    public class C021Response : RispostaE002OK
    {
        /// <summary>
        /// Gets or Sets ListaErrori
        /// </summary>
        [DataMember(Name = "listaErrori", EmitDefaultValue = false)]
        public System.Collections.Generic.List<TipoErroriAnomalia> ListaErrori { get; set; }
    }
}
