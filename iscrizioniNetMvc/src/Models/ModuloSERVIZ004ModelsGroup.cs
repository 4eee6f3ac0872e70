using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloSERVIZ004ModelsGroup
    {
        public Dictionary<string, string> elencoLinee { get; set; }
        public List<IscrizioneServiziModels> iscrizioneServizi { get; set; }
        public string moduloAttivo { get; set; }
    }
}
