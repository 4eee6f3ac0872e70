/*
 * Reply body, success flag and error text returned by RequestHelper.POST.
 */
namespace AlbeDex.Web.ANPR.Entities
{
    public class ResultPOST
    {
        public string Result { get; set; }
        public bool Esito { get; set; }
        public string DescrizioneEsito { get; set; }
    }
}
