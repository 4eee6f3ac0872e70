using iscrizioniNetMvc.Utility;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class RecuperoPasswordModels
    {
        public string CodiceFiscale { get; set; }
        public string Email { get; set; }

        public bool VisualizzaMessaggio { get; set; }
        public string Messaggio { get; set; }
    }
}
