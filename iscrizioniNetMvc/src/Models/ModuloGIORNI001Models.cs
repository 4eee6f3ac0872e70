using iscrizioniNetMvc.Utility;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloGIORNI001Models
    {
        public bool LU { get; set; }
        public bool MA { get; set; }
        public bool ME { get; set; }
        public bool GI  { get; set; }
        public bool VE { get; set; }
        public string moduloAttivo { get; set; }
    }
}
