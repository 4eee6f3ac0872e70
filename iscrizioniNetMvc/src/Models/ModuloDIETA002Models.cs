using iscrizioniNetMvc.Utility;
using System;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloDIETA002Models
    {
        public string dieta { get; set; }
        public string testo { get; set; }
        public bool speciale { get; set; }
        public string moduloAttivo { get; set; }
        public System.Array ElencoFile { get; set; }
        public string codiceFiscale { get; set; }
    }
}
