using iscrizioniNetMvc.Utility;
using System;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ParametriSurveyModels
    {
        public string UtenteNome { get; set; }
        public string UtenteCognome { get; set; }
        public string UtenteCodiceFiscale { get; set; }
        public DateTime UtenteDataNascita { get; set; }
        public double Isee { get; set; }
        public string GenitoreNome { get; set; }
        public string GenitoreCognome { get; set; }
        public string GenitoreCodiceFiscale { get; set; }
        public DateTime GenitoreDataNascita { get; set; }
    }
}
