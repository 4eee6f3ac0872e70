/*
 * Plain property bag of personal fields, all kept as strings with no parsing or checks, plus a
 * string-to-string map used as a list of birthplace options.
 */
using System.Collections.Generic;
using System.Web;


namespace iscrizioniNetMvc.Models
{
    public class DelegatiServiziModels
    {
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string CodiceFiscale { get; set; }
        public string DataNascita { get; set; }
        public string Cellulare { get; set; }
        public string Email { get; set; }
        public string Sesso { get; set; }

        public string ProvinciaNascita { get; set; }
        public string LuogoNascita { get; set; }
        /// <summary>
        /// Null until a caller assigns it, because the class has no constructor that creates it.
        /// </summary>
        public Dictionary<string, string> selectLuogoNascitaDelegati { get; set; }

    }
}
