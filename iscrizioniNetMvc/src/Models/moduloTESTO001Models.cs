/*
 * Pairs an active-module string with a text string for one form module; both are null until set.
 */
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class moduloTESTO001Models
    {
        public string moduloAttivo { get; set; }
        public string testo { get; set; }
    }
}
