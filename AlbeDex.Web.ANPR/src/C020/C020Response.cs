/*
 * Extends the success body with an error list, so one type can deserialize both positive and
 * negative replies.
 */
using AlbeDex.Web.ANPR.C020.Models;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlbeDex.Web.ANPR.C020
{
    public class C020Response : RispostaE002OK
    {
        [DataMember(Name = "listaErrori", EmitDefaultValue = false)]
        public List<TipoErroriAnomalia> ListaErrori { get; set; }
    }
}
