using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class VerificaMailSmsModels
    {
        public string Email { get; set; }
        public string Cellulare { get; set; }
        public string CodiceFiscale { get; set; }
        public string NuovoUtente { get; set; }
        public string hash { get; set; }
        public string preview { get; set; }
        public string hashNuovaIscrizioneP { get; set; }
        public string codiceFiscalePagante { get; set; }
        public string daSPIDportaleGen { get; set; }
        public string Messaggio { get; set; }
        public string CodiceVerifica { get; set; }

    }
}
