/*
 * Carries the values a report view reads: identifiers, hash and password strings, show and
 * disabled switches, an integer valutazione and protocol data, all independent properties without
 * checks.
 */
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ReportModel
    {
        public string codiceFiscale { get; set; }
        public string hashReport { get; set; }
        public string password { get; set; }
        public string hashContenuto { get; set; }
        /// <summary>
        /// These switches are strings, not bools, so an unset one is null rather than false.
        /// </summary>
        public string showStampaInformativa { get; set; }
        public string showStapaCredenziali { get; set; }
        public string showStampaIscrizione { get; set; }
        public string showStampaMandatoSDD { get; set; }

        public string showErrorMandatoSDD { get; set; }
        public string disabledStampaMandatoSDD { get; set; }
        /// <summary>
        /// The only value type in the class, so it reads 0 when never set.
        /// </summary>
        public int valutazione { get; set; }

        public string NumeroProtocollo { get; set; }
        public string DataProtocollo { get; set; }
        public string GuidIscrizione { get; set; }
        public string DataGestionePratica { get; set; }
    }
}
