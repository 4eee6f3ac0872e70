using iscrizioniNetMvc.Utility;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    [JsonObject]
    public class TestoDichiara
    {
        public string Testo { get; set; }
    }
}
