/*
 * Holds a services list and per-weekday values for one form module: two groups of five booleans
 * and a group of strings, each keyed by the prefixes LU, MA, ME, GI and VE, plus two payment
 * strings. The class enforces no rule between the flag groups and the strings.
 */
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloSERVZALNOLIX001Models
    {
        public string moduloAttivo { get; set; }
        public List<IscrizioneServiziModels> iscrizioneServizi { get; set; }

        //Presenza mensa, non mostrare alimentazione speciale
        public bool LUpianiO { get; set; }
        public bool MApianiO { get; set; }
        public bool MEpianiO { get; set; }
        public bool GIpianiO { get; set; }
        public bool VEpianiO { get; set; }
        /// <summary>
        /// Second set of five weekday flags, parallel to the pianiO set above; every flag defaults
        /// to false when not set.
        /// </summary>
        public bool LUdsp { get; set; }
        public bool MAdsp { get; set; }
        public bool MEdsp { get; set; }
        public bool GIdsp { get; set; }
        public bool VEdsp { get; set; }

        //Alimentazione speciale
        public string LUdss { get; set; }
        public string MAdss { get; set; }
        public string MEdss { get; set; }
        public string GIdss { get; set; }
        public string VEdss { get; set; }
        public string ALdss { get; set; }

        //Pagamento servizi
        public string pagamentoRefezione { get; set; }
        public string pagamentoScuolabus { get; set; }

    }
}
