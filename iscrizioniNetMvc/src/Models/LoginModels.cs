using AlbeDex.Web.ANPR.C021.Models;
using iscrizioniNetMvc.Utility;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class LoginModels
    {
        public string userName { get; set; }
        public string password { get; set; }
        public bool AttivaIscrizioniUtentiNonNati { get; set; }
        public bool utenteNonNato { get; set; }
        public string ripetiPassword { get; set; }
        public bool visualizzaMessaggio { get; set; }
        public string messaggio { get; set; }
        public string linkPortaleGen { get; set; }
        public string classHidden { get; set; }
        public string blocca { get; set; }
        public int count { get; set; }
        public Dictionary<string, string> tabellaSistema { get; set; }
        public string hash { get; set; }
        public string primoAccesso { get; set; }
        public string report { get; set; }

        public string hashNuovaIscrizioneP { get; set; }

        public string testoSchedaServizio { get; set; }

        public PaganteLogin paganteLogin { get; set; }

        public List<IscrizioniPaganteLogin> iscrizioniPaganteLogin { get; set; }

        public List<TipoDatiSoggettiEnte> DatiSoggetto { get; set; }
        public string CodiceFiscaleScelto { get; set; }

        public List<VideoModels> ElencoVideo { get; set; }
    }

    public class PaganteLogin
    {
        public string CodicePagante { get; set; }
        public string CognomePagante { get; set; }
        public string NomePagante { get; set; }
        public string CFPagante { get; set; }
    }

    public class IscrizioniPaganteLogin
    {
        public string CodicePagante { get; set; }
        public string CognomePagante { get; set; }
        public string NomePagante { get; set; }
        public string CFPagante { get; set; }
        public string CodiceUtente { get; set; }
        public string NomeCompletoUtente { get; set; }
        public string CFUtente { get; set; }
        public string DataIscrizione { get; set; }
        public string DataUltimaModifica { get; set; }
        public string GuidIscrizione { get; set; }
        public string StatoIscrizione { get; set; }
        public bool Rinnovo { get; set; }
        public string TipoIscrizione { get; set; }
        public bool Rifiutata { get; set; }
        public string DataGestionePratica { get; set; }
    }
}
