/*
 * Carries one string-to-string map and three strings for a form module; nothing is computed here,
 * and elencoSaldi stays null until assigned.
 */
using System.Collections.Generic;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloSALDO001Models
    {
        public Dictionary<string, string> elencoSaldi { get; set; }
        public string testoFatture { get; set; }
        public string testoModuloSaldo { get; set; }
        public string moduloAttivo { get; set; }    
    }
}
