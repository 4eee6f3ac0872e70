using iscrizioniNetMvc.Utility;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloADISEE003Models
    {
        public string testo { get; set; }
        public string isee { get; set; }
        public string scadenzaIsee { get; set; }
        public string moduloAttivo { get; set; }
    }
}
