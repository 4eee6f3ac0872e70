using iscrizioniNetMvc.Utility;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloPAGAME005Models
    {
        public string RID { get; set; }
        public string MAV { get; set; }
        public string ABI { get; set; }
        public string CAB { get; set; }
        public string CIN { get; set; }
        public string contoCorrente { get; set; }
        public string IBAN { get; set; }
        public string moduloAttivo { get; set; }
    }
}
