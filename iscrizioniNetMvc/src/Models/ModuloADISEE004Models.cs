using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloADISEE004Models
    {
        public string testo { get; set; }
        public string isee { get; set; }
        public string scadenzaIsee { get; set; }
        public string protocolloIsee { get; set; }
        public string N_nucleoFamigliare { get; set; }
        public string rilascioIsee { get; set; }
        public string DSU { get; set; }
        public string DataPresentazioneDSU { get; set; }
        public string famigliaNumerosa { get; set; }
        public System.Array ElencoFile { get; set; }
        public string codiceFiscale { get; set; }
        public string moduloAttivo { get; set; }
    }
}
