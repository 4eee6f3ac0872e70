using iscrizioniNetMvc.Utility;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloLAVORO001Models
    {
        public string padreLavoro { get; set; }
        public string padreOrario { get; set; }
        public string madreLavoro { get; set; }
        public string madreOrario { get; set; }
        public string moduloAttivo { get; set; }
    }
}
