using iscrizioniNetMvc.Utility;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    [JsonObject]
    public class ReportAllegati
    {
        public string NomeAllegato { get; set; }
        public string PercorsoAllegato { get; set; }
    }
}
