using iscrizioniNetMvc.Utility;
using System;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloALLEG001Models
    {
        public string moduloAttivo { get; set; }
        public string codiceFiscale { get; set; }
        public string displayScarica { get; set; }
        public string testo { get; set; }
        public System.Array ElencoFile { get; set; }
        public string allegatoObbligatorio { get; set; }
    }
}
