/*
 * Returned by C021 Manage.Execute; ListaSoggetti is set only when Esito is true.
 */
using AlbeDex.Web.ANPR.C021.Models;

namespace AlbeDex.Web.ANPR.Entities
{
    public class ResultC021
    {
        public TipoListaSoggetti ListaSoggetti { get; set; }
        public bool Esito { get; set; }
        public string DescrizioneEsito { get; set; }
    }
}
