/*
 * JSON shape of a subject, given as an array of data blocks.
 */
namespace AlbeDex.Web.ANPR.C030.Models
{
    public class Soggetto
    {
        public DatiSoggetto[] datiSoggetto { get; set; }
    }
}
