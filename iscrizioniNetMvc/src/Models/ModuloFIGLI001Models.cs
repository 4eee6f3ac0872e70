using iscrizioniNetMvc.Utility;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloFIGLI001Models
    {
        public string moduloAttivo { get; set; }
        public string figliCarico { get; set; }
        public bool chk3Figli { get; set; }
    }
}
