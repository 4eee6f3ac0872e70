using iscrizioniNetMvc.Utility;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloPAGAME001Models
    {
        public bool RID { get; set; }
        public string ABI { get; set; }
        public string CAB { get; set; }
        public string CIN { get; set; }
        public string contoCorrente { get; set; }
        public string IBAN { get; set; }
        public string moduloAttivo { get; set; }
    }
}
