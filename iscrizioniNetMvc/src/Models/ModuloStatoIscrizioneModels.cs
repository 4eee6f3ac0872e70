using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloStatoIscrizioneModels
    {
        public string moduloAttivo { get; set; }
        public string NumeroProtocollo { get; set; }
        public string DataProtocollo { get; set; }
        public string DataGestionePratica { get; set; }
    }
}
