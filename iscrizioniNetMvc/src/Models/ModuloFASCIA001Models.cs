using iscrizioniNetMvc.Utility;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloFASCIA001Models
    {
        public string moduloAttivo { get; set; }
        public List<IscrizioneServiziModels> iscrizioneServizi { get; set; }
        public string rFascia { get; set; }
        public string isee { get; set; }
        public string scadenzaIsee { get; set; }
        public string protocolloIsee { get; set; }
        public string consegnaIsee { get; set; }
        public string rilascioIsee { get; set; }
        public string figliCarico { get; set; }
    }
}
