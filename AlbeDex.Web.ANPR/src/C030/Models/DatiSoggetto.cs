/*
 * JSON shape for one subject's data, holding its identifiers block.
 */
namespace AlbeDex.Web.ANPR.C030.Models
{
    public class DatiSoggetto
    {
        public Identificativo identificativi { get; set; }
    }
}
