using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloADISEE005Models
    {
        public string Testo { get; set; }
        public string codiceFiscale { get; set; }
        public string CodiceFiscaleCriptato { get; set; }
        public string ISEE { get; set; }
        public string DataScadenzaIsee { get; set; }
        public string DataPresentazioneDSU { get; set; }
        public string DataPresentazioneISEE { get; set; }
        public string ProtocolloDSU { get; set; }
        public System.Array ElencoFile { get; set; }
        public string moduloAttivo { get; set; }
    }
}
