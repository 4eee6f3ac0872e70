using iscrizioniNetMvc.Utility;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Web;
using System.Xml.Serialization;

namespace iscrizioniNetMvc.Models
{
    [JsonObject]
    public class RecuperaISEEResult
    {
        public string Esito { get; set; }
        public double ISEE { get; set; }
        public string DataScadenzaISEE { get; set; }
        public string DataPresentazione { get; set; }
        public string ProtocolloDSU { get; set; }
        public string DataPresentazioneModuloSostitutivo { get; set; } 

        
    }
}
