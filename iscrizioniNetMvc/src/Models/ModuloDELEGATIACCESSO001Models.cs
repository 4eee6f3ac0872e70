using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloDELEGATIACCESSO001Models
    {
        public List<DelegatoAccesso> DelegatiAccesso { get; set; }
        public string moduloAttivo { get; set; }
    }

    public class DelegatoAccesso
    {
        public string nome { get; set; }
        public string cognome { get; set; }
        public string codiceFiscale { get; set; }
        public string dataNascita { get; set; }
        public string sesso { get; set; }
        public string provinciaNascita { get; set; }
        public string luogoNascita { get; set; }
        public string indirizzo { get; set; }
        public string cap { get; set; }
        public string provinciaResidenza { get; set; }
        public string cittaResidenza { get; set; }
        public string telefono { get; set; }
        public string cellulare { get; set; }
        public string email { get; set; }
        public Dictionary<string, string> selectLuogoNascitaDelegatoAccesso { get; set; }
        public Dictionary<string, string> selectCittaResidenzaDelegatoAccesso { get; set; }
    }
}
