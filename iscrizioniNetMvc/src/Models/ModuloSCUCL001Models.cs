/*
 * Holds two string selections, an active-module string and four flags for one form module; the
 * flags default to false and are not tied together here.
 */
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloSCUCL001Models
    {
        public string rScuola { get; set; }
        public string rClasse { get; set; }
        public string moduloAttivo { get; set; }
        public bool Rinnovo { get; set; }
        public bool cambioScuolaRinnovo { get; set; }
        public bool scuolaCambiata { get; set; }
        public bool sceltaClasse { get; set; }
    }
}
