using iscrizioniNetMvc.Utility;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class pianiDopoScuola
    {

        public string servizioDS { get; set; }
        public string lunediDS { get; set; }
        public string martediDS { get; set; }
        public string mercolediDS { get; set; }
        public string giovediDS { get; set; }
        public string venerdiDS { get; set; }
        public string altroDS { get; set; }
    }
}
