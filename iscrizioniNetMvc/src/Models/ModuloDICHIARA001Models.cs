using iscrizioniNetMvc.Utility;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloDICHIARA001Models
    {
        public string testoIntroduzione { get; set; }
        public string moduloAttivo { get; set; }
        public string disabilitaFlagIscrizioni { get; set; }
        public List<Dichiarazione> elencoDichiarazioni { get; set; }
    }

    public class Dichiarazione
    {
        public string id { get; set; }
        public string testo { get; set; }

        public bool IsRequired { get; set; }

        public string Accept { get; set; }
        
    }
}
