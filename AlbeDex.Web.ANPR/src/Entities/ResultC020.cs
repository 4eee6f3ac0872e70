/*
 * Outcome of a C020 lookup: subject list, success flag and description text.
 */
using AlbeDex.Web.ANPR.C020.Models;

namespace AlbeDex.Web.ANPR.Entities
{
    public class ResultC020
    {
        public TipoListaSoggetti ListaSoggetti { get; set; }
        public bool Esito { get; set; }
        public string DescrizioneEsito { get; set; }
    }
}
