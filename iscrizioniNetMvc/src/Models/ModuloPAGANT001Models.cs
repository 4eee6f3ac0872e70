using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloPAGANT001Models
    {
        public int CODICE { get; set; }
        public string codiceFiscale { get; set; }
        public string nome { get; set; }
        public string cognome { get; set; }
        public string sesso { get; set; }
        public string dataNascita { get; set; }
        public string luogoNascita { get; set; }
        public string provinciaNascita { get; set; }
        public string indirizzo { get; set; }
        public string civico { get; set; }
        public string cap { get; set; }
        public string citta { get; set; }
        public string provincia { get; set; }
        public string telefono { get; set; }
        public string cellulare { get; set; }
        public string email { get; set; }
        public string moduloAttivo { get; set; }
        public string bloccaCFNIPG { get; set; }
        public string bloccaCampi { get; set; }
        public string cartaID { get; set; }
    }
}
