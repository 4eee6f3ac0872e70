using iscrizioniNetMvc.Utility;
using System;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloDIETA001Models
    {
        public string dieta { get; set; }
        public bool speciale { get; set; }

        public string ShockAnafilattico { get; set; }
        public string descrDieta { get; set; }
        public string moduloAttivo { get; set; }
        
        public string DietaDal { get; set; }
        public string DietaAl { get; set; }

        public System.Array ElencoFile { get; set; }
        public string codiceFiscale { get; set; }
        public string testo { get; set; }
    }
}
