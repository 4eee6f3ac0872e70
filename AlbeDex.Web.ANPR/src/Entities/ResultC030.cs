/*
 * Returned by C030 Manage.Execute; IDAnpr is set only on success.
 */
namespace AlbeDex.Web.ANPR.Entities
{
    public class ResultC030
    {
        public string IDAnpr { get; set; }
        public bool Esito { get; set; }
        public string DescrizioneEsito { get; set; }
    }
}
