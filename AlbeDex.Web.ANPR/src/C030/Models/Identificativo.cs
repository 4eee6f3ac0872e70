/*
 * JSON shape of a subject's identifiers, carrying the idANPR string.
 */
namespace AlbeDex.Web.ANPR.C030.Models
{
    public class Identificativo
    {
        public string idANPR { get; set; }
    }
}
