using iscrizioniNetMvc.Utility;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloPAGAME006Models
    {
        public bool RID { get; set; }
        public bool isIntestatario { get; set; }
        public string nomeIntest { get; set; }
        public string cognomeIntest { get; set; }
        public string codFisc { get; set; }
        public string indirizzo { get; set; }
        public string cap { get; set; }
        public string citta { get; set; }
        public string provincia { get; set; }
        public string paese { get; set; }
        public string telefono { get; set; }
        public string email { get; set; }
        public string banca { get; set; }
        public string agenzia { get; set; }
        public string IBAN { get; set; }
        public string BIC { get; set; }
        public string moduloAttivo { get; set; }
    }

    
   
}
