using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloSERVIZ003ModelsGroup
    {
        public string codiceFiscale { get; set; }
        public string testo { get; set; }
        public List<IscrizioneServiziModels> iscrizioneServizi { get; set; }
        public List<Allegati> Allegati { get; set; }
        public string moduloAttivo { get; set; }
    }

    public class Allegati
    {
        public string[] ElencoFile { get; set; }
        public int CodiceServizio { get; set; }
        public bool allegatoObbligatorio { get; set; }
    }
}
