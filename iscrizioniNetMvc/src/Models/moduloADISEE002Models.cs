using iscrizioniNetMvc.Utility;
using System;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class moduloADISEE002Models
    {
        public string testo { get; set; }
        public string isee { get; set; }
        public string scadenzaIsee { get; set; }
        public string moduloAttivo { get; set; }
        public string protocolloIsee { get; set; }
        public string consegnaIsee { get; set; }
        public string rilascioIsee { get; set; }
        public string famigliaNumerosa { get; set; }
        public System.Array ElencoFile { get; set; }

        public string codiceFiscale { get; set; }

        public string abilitaCampiIsee { get; set; }

        public bool IseePresente
        {
            get
            {
                return !string.IsNullOrEmpty(isee) && Convert.ToDecimal(isee) != iscrizioniNetMvc.Utility.Constants.DEFAULT_ISEE;
            }
        }
    }
}
