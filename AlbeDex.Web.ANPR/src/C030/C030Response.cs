/*
 * Fields read from the C030 JSON reply: the ANPR identifier, the outcome flag and the outcome
 * text.
 */
using AlbeDex.Web.ANPR.C030.Models;

namespace AlbeDex.Web.ANPR.C030
{
    public class C030Response
    {
        public string IDAnpr { get; set; }

        public bool Esito { get; set; }

        public string DescrizioneEsito { get; set; }
    }
}
