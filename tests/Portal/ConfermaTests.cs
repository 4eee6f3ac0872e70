using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using iscrizioniNetMvc.DB;
using Newtonsoft.Json.Linq;
using Xunit;

namespace iscrizioniNetMvc.Tests.Portal
{
    // Confirmation of the saved enrolment of the returning family: page, PDF print and protocol number.
    public class ConfermaTests
    {
        const string Cf = "RSSLCU19C10L736G";
        static string Hash => GenericHelper.GetMd5Hash(Cf + "&" + Portale.ChiaveSegreta);

        static Risposta Conferma(Portale portale, string hash)
        {
            return portale.Get("Contenuto/ConfermaIscrizione?bozza=0&codiceFiscale=" + Cf + "&hash=" + hash + "&nuovoUtente=false");
        }

        [Fact]
        public void ConfirmationPrintsTheEnrolmentAndABadHashIsRefused()
        {
            var portale = new Portale();
            var pagina = Conferma(portale, Hash);
            Assert.Equal(HttpStatusCode.OK, pagina.Stato);
            string stampa = WebUtility.HtmlDecode(Regex.Match(pagina.Testo, "href=\"/(Contenuto/Documento\\?[^\"]+documento=iscrizione)\"").Groups[1].Value);
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(portale.Get(stampa).Dati))
            {
                string testo = string.Concat(pdf.GetPages().Select(p => p.Text));
                Assert.Contains("ROSSI LUCA", testo);
                Assert.Contains("REFEZIONE SCOLASTICA", testo);
            }

            Assert.Equal(Portale.Indirizzo, Conferma(portale, "0").Location);
            Assert.Equal(Portale.Indirizzo, portale.Get(stampa.Replace("hash=", "hash=0")).Location);
        }

        [Fact]
        public void ProtocolNumberOfTheRegisterIsShownAndTheFormShowsItAgain()
        {
            Protocollazione(1);
            try
            {
                var portale = new Portale();
                string numero = Regex.Match(Conferma(portale, Hash).Testo, "Numero protocollo: (\\d+)").Groups[1].Value;
                var registro = JArray.Parse(new WebClient().DownloadString(StandIns.Http + "datagraph/registro/" + DateTime.Now.Year));
                Assert.Contains(registro, e => (string)e["number"] == numero && ((string)e["subject"]).Contains("ROSSI LUCA"));
                Assert.Contains("Numero protocollo: " + numero + " ", Conferma(portale, Hash).Testo);
                Assert.Equal("1", StandIns.Sql("SELECT COUNT(*) FROM SN_PROTOCOLLO_DOCUMENTI WHERE R_UTENTE = 1 AND R_OPERAZIONE = 6"));

                var accesso = portale.Post("Login/Login", "userName", Cf, "password", "Password1");
                Assert.Contains("name=\"moduloStatoIscrizione.NumeroProtocollo\" value=\"" + numero + "\"", portale.Segui(accesso).Testo);
            }
            finally
            {
                Protocollazione(0);
            }
        }

        [Fact]
        public void PaDocNumberReachesTheDatabaseThroughItsCallback()
        {
            Protocollazione(1, "PaDoc", "41");
            try
            {
                Conferma(new Portale(), Hash);
                string numero = "";
                for (int i = 0; i < 50 && numero == ""; i++, System.Threading.Thread.Sleep(200))
                    numero = StandIns.Sql("SELECT CODICE_PROTOCOLLO FROM SN_PROTOCOLLO_DOCUMENTI WHERE R_UTENTE = 1 AND R_OPERAZIONE = 6");
                var registro = JArray.Parse(new WebClient().DownloadString(StandIns.Http + "padoc/registro/" + DateTime.Now.Year));
                Assert.Contains(registro, e => (string)e["number"] == numero && ((string)e["subject"]).Contains("ROSSI LUCA"));
            }
            finally
            {
                Protocollazione(0);
            }
        }

        // automatic filing of the pupil's enrolment (none filed yet) with the provider's server of the HTTP stand-in
        static void Protocollazione(int attiva, string provider = "Datagraph", string ufficio = "UFF1")
        {
            StandIns.Sql("DELETE FROM SN_PROTOCOLLO_DOCUMENTI WHERE R_UTENTE = 1;" +
                "UPDATE SN_PROTOCOLLAZIONE_CONFIGURAZIONE SET IS_ACTIVE = " + attiva + ", PROVIDER = '" + provider + "', URL_WS = '" + StandIns.Http + provider.ToLower() + "', CODICE_UFFICIO = '" + ufficio + "' WHERE FUNZIONE = 1;" +
                "UPDATE SN_TABELLA_SISTEMA SET DATO = '" + attiva + "' WHERE CLASSE = 'ATTIVA_PROTOCOLLAZIONE_DOCUMENTI_AUTOMATICA'");
        }
    }
}
