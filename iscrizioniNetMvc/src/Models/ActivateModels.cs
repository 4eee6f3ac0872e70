using iscrizioniNetMvc.Utility;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ActivateModels
    {
        public string codiceFiscale { get; set; }
        public string hashContenuto { get; set; }

        public string messaggio { get; set; }

        public string codiceRipristino { get; set; }

        public string mail { get; set; }
        public string cellulare { get; set; }
        public string codiceRipristinoCtr { get; set; }
        public string codiceUtente { get; set; }
        public string tipo { get; set; }
    }
}
