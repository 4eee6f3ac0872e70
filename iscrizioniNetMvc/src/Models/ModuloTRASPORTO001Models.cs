/*
 * Holds a municipality name, chosen, optional and proposed stop strings, two nominativoDelegato
 * strings and a key-value map of stops for one form module, all as plain settable properties.
 */
using System.Collections.Generic;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloTRASPORTO001Models
    {
        public string moduloAttivo { get; set; }
        public string nomeComune { get; set; }
        public string rFermata { get; set; }
        public string fermataProposta { get; set; }
        public string addBusStop { get; set; }
        /// <summary>
        /// Null until assigned; as a Dictionary it cannot hold the same key twice.
        /// </summary>
        public Dictionary<string, string> elencoFermate { get; set; }
        public string rFermataOpzionale { get; set; }
        public string nominativoDelegato1 { get; set; }
        public string nominativoDelegato2 { get; set; }
    }
}
