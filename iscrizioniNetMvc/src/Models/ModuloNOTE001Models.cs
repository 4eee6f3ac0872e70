using iscrizioniNetMvc.Utility;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloNOTE001Models
    {
        public string note { get; set; }
        public string descLabel { get; set; }
        public string moduloAttivo { get; set; }
        public string noteObbligatorie { get; set; }
    }
}
