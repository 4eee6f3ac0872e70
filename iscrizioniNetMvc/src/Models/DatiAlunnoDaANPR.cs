using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class DatiAlunnoDaANPR
    {
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Sesso { get; set; }
        public string CodiceFiscale { get; set; }
        public string CittaNascita { get; set; }
        public string ProvinciaNascita { get; set; }
        public DateTime DataNascita { get; set; }
        public string IndirizzoResidenza { get; set; }
        public string CapResidenza { get; set; }
        public string CittaResidenza { get; set; }
        public string ProvinciaResidenza { get; set; }
    }
}
