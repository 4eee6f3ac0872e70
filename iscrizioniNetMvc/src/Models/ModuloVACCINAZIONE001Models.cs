using iscrizioniNetMvc.Utility;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloVACCINAZIONE001Models
    {
        public string moduloAttivo { get; set; }
        public bool vaccinato { get; set; }
    }
}
