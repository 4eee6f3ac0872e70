using iscrizioniNetMvc.Utility;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class IscrizioneServiziModels
    {
        public int R_UTENTE { get; set; }
        public int R_SERVIZIO { get; set; }
        public string inizio_serv { get; set; }
        public string fine_serv { get; set; }
        public string descrizione { get; set; }
        public int LU { get; set; }
        public int MA { get; set; }
        public int ME { get; set; }
        public int GI { get; set; }
        public int VE { get; set; }
        public bool isVisible { get; set; }
        public string iscritto { get; set; }

        public bool AllegatoObbligatorio { get; set; }

        public bool AttivaGiorniServizi { get; set; }

        public bool AttivaLineeFermate { get; set; }

        public string r_linea_andata { get; set; }

        public string r_fermata_andata { get; set; }

        public string r_linea_ritorno { get; set; }

        public string r_fermata_ritorno { get; set; }

        public bool AttivaDelegati { get; set; }

        public int Autonomo { get; set; }

        public bool DelegatoObbligatorio { get; set; }

        public bool AutonomoAttivo { get; set; }

        public List<DelegatiServiziModels> DelegatiServizi { get; set; }
    }

}
