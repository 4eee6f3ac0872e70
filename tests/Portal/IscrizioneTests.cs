using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Utility;
using Newtonsoft.Json.Linq;
using School.Net.DB;
using Xunit;

namespace iscrizioniNetMvc.Tests.Portal
{
    // Saving and deleting an enrolment, the pupil from ANPR, the ISEE from INPS and Regione Veneto's Area Cittadino,
    // against the running portal and its stand-ins.
    public class IscrizioneTests
    {
        [Fact]
        public void ReturningFamilySavesADraftThenSendsTheEnrolment()
        {
            const string Trasporto = "moduloSERVIZ004Group.iscrizioneServizi[1].";
            var portale = new Portale();
            // the save key of another pupil's form does not save this one
            string altrui = Valore(Apri(new Portale(), "NRIPLA20A01H501X", ""), "hashSalvataggio");
            Assert.Contains("Errore parametri salvataggio", WebUtility.UrlDecode(Salva(portale, Apri(portale, "RSSLCU19C10L736G", "Password1"), "1", "hashSalvataggio", altrui).Location));
            var bozza = Salva(portale, Apri(portale, "RSSLCU19C10L736G", "Password1"), "1", "moduloPAGANT001.telefono", "0415209999", Trasporto + "iscritto", "true",
                Trasporto + "r_linea_andata", "1", Trasporto + "r_fermata_andata", "2", Trasporto + "r_linea_ritorno", "1", Trasporto + "r_fermata_ritorno", "3",
                "moduloDICHIARA001.elencoDichiarazioni[2].Accept", "on", Delegato[0], Delegato[1], Delegato[2], Delegato[3], Delegato[4], Delegato[5]);
            Assert.Contains("/Survey/ElencoQuestionari?bozza=1&codiceFiscale=RSSLCU19C10L736G&hash=", bozza.Location);

            var modulo = Apri(portale, "RSSLCU19C10L736G", "Password1");
            Assert.Equal("0415209999", Valore(modulo, "moduloPAGANT001.telefono"));
            Assert.Equal("true", Valore(modulo, Trasporto + "iscritto"));
            Assert.Equal("1 2 1 3", string.Join(" ", new[] { "r_linea_andata", "r_fermata_andata", "r_linea_ritorno", "r_fermata_ritorno" }.Select(c => Valore(modulo, Trasporto + c))));
            Assert.Equal("1", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_UTENTI_DELEGATI WHERE R_UTENTE = 1 AND R_SERVIZIO = 2 AND COGNOME = 'NERI'"));
            Assert.Equal("1", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_MODULO_DICHIARA_ACCEPT WHERE R_UTENTE = 1 AND R_DICHIARAZIONE = 3 AND ACCEPT = 1"));

            var invio = Salva(portale, modulo, "0", Delegato);
            Assert.Contains("/Survey/ElencoQuestionari?bozza=0&codiceFiscale=RSSLCU19C10L736G&hash=", invio.Location);
            var inviato = Apri(portale, "RSSLCU19C10L736G", "Password1");
            Assert.Equal("1A", Valore(inviato, "moduloSCUCL001.rClasse"));
            Assert.Equal("PAOLA", Valore(inviato, Delegato[0]));
        }

        [Fact]
        public void IseeTypedAndServiceTickedOnTheShippedFormComeBackAfterADraftSave()
        {
            var portale = new Portale();
            var modulo = Apri(portale, "RSSLCU19C10L736G", "Password1");
            // the ISEE field and PRE SCUOLA's tick of the first ISEE module and service list the family sees
            string isee = Campi(modulo).First(c => c.Key.EndsWith(".isee", StringComparison.OrdinalIgnoreCase)).Key;
            string preScuola = Campi(modulo).First(c => c.Value == "PRE SCUOLA").Key.Replace(".descrizione", ".iscritto");
            Salva(portale, modulo, "1", isee, "5000,00", preScuola, "true");
            modulo = Apri(portale, "RSSLCU19C10L736G", "Password1");
            Assert.Equal("5000,00", Valore(modulo, isee));
            Assert.Equal("true", Valore(modulo, preScuola));
        }

        [Fact]
        public void NewPupilWithANewPayerIsSavedAndAnEnrolledFiscalCodeIsRefusedAndReported()
        {
            StandIns.Sql("DELETE FROM SN_ISCRIZIONI_UTENTI WHERE CODICE_FISCALE = 'BNCGLI18E60G224E'; DELETE FROM SN_ISCRIZIONI_PAGANTI WHERE CODICE_FISCALE = 'BNCLRA82C41L736J'");
            var portale = new Portale();
            portale.AccediConSpid("BNCLRA82C41L736J");
            var salvataggio = Salva(portale, Apri(portale, "BNCGLI18E60G224E", ""), "1",
                "moduloUTENTE001.nome", "GIULIA", "moduloUTENTE001.cognome", "BIANCHI", "moduloUTENTE001.sesso", "F", "moduloUTENTE001.dataNascita", "20/05/2018",
                "moduloUTENTE001.luogoNascita", "PADOVA", "moduloUTENTE001.provinciaNascita", "PD", "moduloUTENTE001.indirizzo", "VIA ROMA", "moduloUTENTE001.cap", "35100",
                "moduloPAGANT001.nome", "LAURA", "moduloPAGANT001.cognome", "BIANCHI", "moduloPAGANT001.sesso", "F", "moduloPAGANT001.dataNascita", "01/03/1982",
                "moduloPAGANT001.email", "laura@example.org", "moduloSERVIZ004Group.iscrizioneServizi[0].iscritto", "true", "moduloSCUCL001.rScuola", "PRI01", "moduloSCUCL001.rClasse", "1B");
            Assert.Contains("/Survey/ElencoQuestionari?bozza=1&codiceFiscale=BNCGLI18E60G224E", salvataggio.Location);

            var modulo = Apri(portale, "BNCGLI18E60G224E", "");
            Assert.Equal("false", Valore(modulo, "nuovoUtente"));
            Assert.Equal("GIULIA", Valore(modulo, "moduloUTENTE001.nome"));
            Assert.Equal("LAURA", Valore(modulo, "moduloPAGANT001.nome"));
            Assert.Equal("true", Valore(modulo, "moduloSERVIZ004Group.iscrizioneServizi[0].iscritto"));
            Assert.Equal("1B", Valore(modulo, "moduloSCUCL001.rClasse"));

            var inizio = DateTime.Now.AddSeconds(-2);
            var altro = new Portale();
            var rifiutato = Salva(altro, Apri(altro, "NRIPLA20A01H501X", ""), "1", "moduloUTENTE001.codiceFiscale", "RSSLCU19C10L736G");
            Assert.Contains("/Login/Login2?messaggio=", rifiutato.Location);
            Assert.Contains("Codice Fiscale Utente gi", altro.Segui(rifiutato).Testo);
            Assert.Contains(Directory.GetFiles("/tmp/iscrizioniNetMvc-mail", "*.eml").Where(f => File.GetLastWriteTime(f) >= inizio), f => File.ReadAllText(f).Contains("RSSLCU19C10L736G"));
        }

        [Fact]
        public void DraftIsDeletedFromItsLinkIntoTheDeletedTablesAndABadHashIsRefused()
        {
            Bozza();
            var portale = new Portale();
            string link = WebUtility.HtmlDecode(Regex.Match(Apri(portale, "VRDPLA20H01L736R", "Verdi2020"), "id=\"eliminaBozza\" href=\"([^\"]*)\"").Groups[1].Value);
            Assert.Contains("codiceUtente=600&codicePagante=600&", link);
            Assert.Equal(HttpStatusCode.InternalServerError, portale.Get(link.Replace("hash=", "hash=0")).Stato);
            string propria = GenericHelper.GetMd5Hash("RSSLCU19C10L736G&" + Encoder.EncodeBase64("Password1") + "&" + Portale.ChiaveSegreta);
            Assert.Equal(HttpStatusCode.InternalServerError, portale.Get("Operazioni/EliminaIscrizioneBozza?codiceUtente=600&codicePagante=600&codiceFiscale=RSSLCU19C10L736G&hash=" + propria).Stato);
            Assert.Equal("1", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = 600"));

            Assert.Equal(HttpStatusCode.OK, portale.Get(link).Stato);
            Assert.Equal("0", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = 600"));
            Assert.Equal("1", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_UTENTI_ELIMINATI WHERE CODICE = 600 AND CODICE_FISCALE = 'VRDPLA20H01L736R'"));
            Assert.Equal("1", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_PAGANTI_ELIMINATI WHERE CODICE = 600"));
            Assert.Equal("1", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_PASSWORD_ELIMINATI WHERE R_UTENTE = 600"));
            Assert.Equal("1", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_UTENTI_SERVIZI_ELIMINATI WHERE R_UTENTE = 600"));
        }

        [Fact]
        public void NewFamilyGetsItsPasswordInTheCredentialsPrintAndLogsInWithIt()
        {
            var portale = new Portale();
            string credenziali = WebUtility.HtmlDecode(Regex.Match(Nuova(portale, "0").Testo, "href=\"/(Contenuto/Documento\\?[^\"]+documento=credenziali)\"").Groups[1].Value);
            // the printed file itself is not served from the attachments folder
            string sito = Path.Combine(Path.GetDirectoryName(typeof(Portale).Assembly.Location), "../../../../iscrizioniNetMvc/src/");
            string stampata = Directory.GetFiles(sito + "Contenuto/Allegati", "VRDMRC19L15L736Zcredenziali.pdf", SearchOption.AllDirectories).Single().Substring(sito.Length);
            Assert.Equal(HttpStatusCode.NotFound, portale.Get(stampata).Stato);
            string password;
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(portale.Get(credenziali).Dati))
                password = Regex.Match(string.Concat(pdf.GetPages().Select(p => p.Text)), "Password: (\\w+)\\(Da cambiare al primo accesso\\)").Groups[1].Value;
            Assert.Equal("MARCO", Valore(Apri(new Portale(), "VRDMRC19L15L736Z", password), "moduloUTENTE001.nome"));
            Assert.Equal("SALVATAGGIO_CORRETTO", StandIns.Sql("SELECT SALVATAGGIO_ISCRIZIONE FROM SN_ISCRIZIONI_UTENTI WHERE CODICE_FISCALE = 'VRDMRC19L15L736Z'"));
        }

        [Fact]
        public void NewFamilysDraftConfirmedAsDraftCanBeDeleted()
        {
            var portale = new Portale();
            Nuova(portale, "1");
            string codice = StandIns.Sql("SELECT CODICE FROM SN_ISCRIZIONI_UTENTI WHERE CODICE_FISCALE = 'VRDMRC19L15L736Z'");
            string password = StandIns.Sql("SELECT PASSWORD FROM SN_ISCRIZIONI_PASSWORD WHERE R_UTENTE = " + codice);
            string link = WebUtility.HtmlDecode(Regex.Match(Apri(portale, "VRDMRC19L15L736Z", password), "id=\"eliminaBozza\" href=\"([^\"]*)\"").Groups[1].Value);
            Assert.Equal(HttpStatusCode.OK, portale.Get(link).Stato);
            Assert.Equal("0", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = " + codice));
        }

        [Fact]
        public void ParentChoosesAChildFromAnprAndGetsTheFormWithTheirData()
        {
            StandIns.Sql("DELETE FROM SN_ISCRIZIONI_UTENTI WHERE CODICE_FISCALE = 'VRDPLA20H01L736R'; DELETE FROM SN_ISCRIZIONI_PAGANTI WHERE CODICE_FISCALE = 'VRDNNA85E50C383A'");
            var portale = new Portale();
            portale.AccediConSpid("VRDNNA85E50C383A");
            var scelta = portale.Get("ANPR/SceltaAlunno").Testo;
            Assert.Contains("value=\"VRDPLA20H01L736R\"", scelta);
            Assert.DoesNotContain("VRDNNA85E50C383A", scelta);

            var scelto = portale.Post("ANPR/SceltaAlunno", "CodiceFiscaleScelto", "VRDPLA20H01L736R");
            Assert.Contains("/Contenuto/Contenuto2?codiceFiscale=VRDPLA20H01L736R&nuovoUtente=true&hash=", scelto.Location);
            var modulo = portale.Segui(scelto).Testo;
            Assert.Equal("PAOLO 01/06/2020 CALLE LARGA 5", string.Join(" ", new[] { "nome", "dataNascita", "indirizzo" }.Select(c => Valore(modulo, "moduloUTENTE001." + c))));
            Assert.Equal("ANNA 10/05/1985 CAVARZERE CALLE LARGA 5 MARTELLAGO", string.Join(" ", new[] { "nome", "dataNascita", "luogoNascita", "indirizzo", "citta" }.Select(c => Valore(modulo, "moduloPAGANT001." + c))));
        }

        [Fact]
        public void IseeOfThePupilComesFromInpsAndAnUnknownFiscalCodeAnswersKo()
        {
            var portale = new Portale();
            var isee = JObject.Parse(portale.Post("Contenuto/RecuperaISEE", "datocriptato", DBSuperManager.Encrypt("RSSLCU19C10L736G", Portale.ChiaveSegreta)).Testo);
            Assert.Equal("ok", (string)isee["Esito"]);
            Assert.Equal(10150.20, (double)isee["ISEE"]);
            Assert.Equal("INPS-ISEE-2026-00012345G-00", (string)isee["ProtocolloDSU"]);
            Assert.Equal("ko", (string)JObject.Parse(portale.Post("Contenuto/RecuperaISEE", "datocriptato", DBSuperManager.Encrypt("XXXYYY90A01H501Z", Portale.ChiaveSegreta)).Testo)["Esito"]);
        }

        [Fact]
        public void NewFamilysFormFetchesThePayersIseeFromInps()
        {
            var portale = new Portale();
            portale.AccediConSpid("RSSMRA80A01L736U");
            var modulo = Apri(portale, "NRIPLA20A01H501X", "");
            Assert.Contains("onclick=\"recuperaIsee(this)\"", modulo);
            var isee = JObject.Parse(portale.Post("Contenuto/RecuperaISEE", "datocriptato", Valore(modulo, "moduloADISEE005.CodiceFiscaleCriptato")).Testo);
            Assert.Equal("ok", (string)isee["Esito"]);
            Assert.Equal(12398.37, (double)isee["ISEE"]);
            Assert.Equal("31/12/2026 20/01/2026", isee["DataScadenzaISEE"] + " " + isee["DataPresentazione"]);
            // the returning family's form fetches it too
            var rinnovo = Apri(portale, "RSSLCU19C10L736G", "Password1");
            Assert.Equal("ok", (string)JObject.Parse(portale.Post("Contenuto/RecuperaISEE", "datocriptato", Valore(rinnovo, "moduloADISEE005.CodiceFiscaleCriptato")).Testo)["Esito"]);
        }

        [Fact]
        public void AreaCittadinoGivesTheOnceOnlyDataTakesTheFinalSaveAndDeletesTheDraft()
        {
            StandIns.Sql("UPDATE SN_AGID_AREA_CITTADINO_CONFIGURAZIONE SET IS_ACTIVE = 1; UPDATE SN_TABELLA_SISTEMA SET DATO = '1' WHERE CLASSE = 'ATTIVA_AGID_AREA_CITTADINO'");
            try
            {
                var portale = new Portale();
                var modulo = Apri(portale, "RSSLCU19C10L736G", "Password1");
                Assert.Contains("Pec: mario.rossi@pec.example", modulo);
                Salva(portale, modulo, "0", Delegato.Concat(new[] { "moduloPAGANT001.cellulare", "3330001111" }).ToArray());
                Assert.Contains("Cellulare1: 3330001111", Apri(new Portale(), "RSSLCU19C10L736G", "Password1"));

                Bozza();
                string hash = GenericHelper.GetMd5Hash("VRDPLA20H01L736R&" + Encoder.EncodeBase64("Verdi2020") + "&" + Portale.ChiaveSegreta);
                Assert.Equal(HttpStatusCode.OK, portale.Get("Operazioni/EliminaIscrizioneBozza?codiceUtente=600&codicePagante=600&eliminaDaAreaCittadino=true&codiceFiscale=VRDPLA20H01L736R&hash=" + hash).Stato);
                Assert.Equal("1", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_UTENTI_ELIMINATI WHERE CODICE = 600 AND AGID_AREA_CITTADINO_ELABORATA = 1"));
                var client = new HttpClient();
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("comune-iscrizioni:areacittadino-2026")));
                string token = (string)JObject.Parse(client.PostAsync(StandIns.Http + "regioneveneto/auth/extlogin", new FormUrlEncodedContent(new Dictionary<string, string> { { "grant_type", "client_credentials" } })).Result.Content.ReadAsStringAsync().Result)["access_token"];
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
                Assert.Contains("\"KO\"", client.DeleteAsync(StandIns.Http + "regioneveneto/ws/draftform/1002").Result.Content.ReadAsStringAsync().Result);
            }
            finally
            {
                StandIns.Sql("UPDATE SN_AGID_AREA_CITTADINO_CONFIGURAZIONE SET IS_ACTIVE = 0; UPDATE SN_TABELLA_SISTEMA SET DATO = '0' WHERE CLASSE = 'ATTIVA_AGID_AREA_CITTADINO'");
            }
        }

        // a delegate of the transport service; the form reads the delegate rows back on a second result set of the same
        // connection (MARS)
        static readonly string[] Delegato = { "moduloSERVIZ004Group.iscrizioneServizi[1].DelegatiServizi[0].Nome", "PAOLA",
            "moduloSERVIZ004Group.iscrizioneServizi[1].DelegatiServizi[0].Cognome", "NERI", "moduloSERVIZ004Group.iscrizioneServizi[1].DelegatiServizi[0].DataNascita", "01/01/1990" };

        // a draft of the Area Cittadino (BOZZA_1002) for VERDI PAOLO, pupil and payer 600, password Verdi2020
        static void Bozza()
        {
            StandIns.Sql("DELETE FROM SN_ISCRIZIONI_UTENTI_ELIMINATI WHERE CODICE = 600; DELETE FROM SN_ISCRIZIONI_PAGANTI_ELIMINATI WHERE CODICE = 600;" +
                "DELETE FROM SN_ISCRIZIONI_PASSWORD_ELIMINATI WHERE R_UTENTE = 600; DELETE FROM SN_ISCRIZIONI_UTENTI_SERVIZI_ELIMINATI WHERE R_UTENTE = 600;" +
                "DELETE FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = 600; DELETE FROM SN_ISCRIZIONI_PAGANTI WHERE CODICE = 600; DELETE FROM SN_ISCRIZIONI_PASSWORD WHERE R_UTENTE = 600;" +
                "DELETE FROM SN_ISCRIZIONI_UTENTI_SERVIZI WHERE R_UTENTE = 600;" +
                "INSERT INTO SN_ISCRIZIONI_PAGANTI (CODICE, COGNOME, NOME, CODICE_FISCALE) VALUES (600, 'VERDI', 'ANNA', 'VRDNNA85E50C383A');" +
                "INSERT INTO SN_ISCRIZIONI_UTENTI (CODICE, R_PAGANTE, COGNOME, NOME, CODICE_FISCALE, SALVATAGGIO_ISCRIZIONE, CONFERMA_ISCRIZIONE, ID_AGID_AREA_CITTADINO) " +
                "VALUES (600, 600, 'VERDI', 'PAOLO', 'VRDPLA20H01L736R', 'BOZZA', 0, 'BOZZA_1002');" +
                "INSERT INTO SN_ISCRIZIONI_PASSWORD (R_UTENTE, PASSWORD, PrimoAccesso) VALUES (600, 'Verdi2020', 0);" +
                "INSERT INTO SN_ISCRIZIONI_UTENTI_SERVIZI (R_UTENTE, R_SERVIZIO) VALUES (600, 1)");
        }

        // a new family without SPID (VERDI MARCO, payer VERDI SARA; the pre-school service has no questionnaire) saves the
        // enrolment, sent (salvataggioBozza 0) or as a draft (1), and goes on to the confirmation page
        static Risposta Nuova(Portale portale, string salvataggioBozza)
        {
            StandIns.Sql("DELETE FROM SN_ISCRIZIONI_UTENTI WHERE CODICE_FISCALE = 'VRDMRC19L15L736Z'; DELETE FROM SN_ISCRIZIONI_PAGANTI WHERE CODICE_FISCALE = 'VRDSRA85A41L736F'");
            var salvataggio = Salva(portale, Apri(portale, "VRDMRC19L15L736Z", ""), salvataggioBozza, "moduloUTENTE001.nome", "MARCO", "moduloUTENTE001.cognome", "VERDI",
                "moduloUTENTE001.dataNascita", "15/07/2019", "moduloPAGANT001.codiceFiscale", "VRDSRA85A41L736F", "moduloPAGANT001.nome", "SARA",
                "moduloPAGANT001.cognome", "VERDI", "moduloPAGANT001.dataNascita", "01/01/1985",
                "moduloSERVIZ004Group.iscrizioneServizi[2].iscritto", "true", "moduloSCUCL001.rScuola", "PRI01", "moduloSCUCL001.rClasse", "1B");
            var conferma = portale.Segui(portale.Segui(salvataggio));
            Assert.Equal(HttpStatusCode.OK, conferma.Stato);
            return conferma;
        }

        // signs in with the pupil's fiscal code and opens the enrolment form
        static string Apri(Portale portale, string codiceFiscale, string password)
        {
            var accesso = portale.Accedi(codiceFiscale, password);
            Assert.Contains("/Contenuto/Contenuto2?", accesso.Location);
            return portale.Segui(accesso).Testo;
        }

        // sends the form back as the browser does, with some fields changed; salvataggioBozza 1 = draft, 0 = final
        static Risposta Salva(Portale portale, string modulo, string salvataggioBozza, params string[] modifiche)
        {
            var campi = Campi(modulo);
            for (int i = 0; i < modifiche.Length; i += 2)
            {
                int indice = campi.FindIndex(c => c.Key == modifiche[i]);
                if (indice < 0) campi.Add(new KeyValuePair<string, string>(modifiche[i], modifiche[i + 1]));
                else campi[indice] = new KeyValuePair<string, string>(modifiche[i], modifiche[i + 1]);
            }
            int bozza = campi.FindIndex(c => c.Key == "salvataggioBozza");
            campi[bozza] = new KeyValuePair<string, string>("salvataggioBozza", salvataggioBozza);
            var risposta = portale.Post("Contenuto/SalvaIscrizione", new FormUrlEncodedContent(campi));
            Assert.Equal(HttpStatusCode.Found, risposta.Stato);
            return risposta;
        }

        // the inputs of the enrolment form (checkboxes only when checked)
        static List<KeyValuePair<string, string>> Campi(string pagina)
        {
            string form = pagina.Substring(pagina.IndexOf("id=\"iscrizione\""));
            form = form.Substring(0, form.IndexOf("</form>"));
            var campi = new List<KeyValuePair<string, string>>();
            foreach (Match input in Regex.Matches(form, "<input ([^>]*)>"))
            {
                string attributi = input.Groups[1].Value;
                var nome = Regex.Match(attributi, "name=\"([^\"]*)\"");
                if (!nome.Success || (attributi.Contains("type=\"checkbox\"") && !attributi.Contains("checked"))) continue;
                var valore = Regex.Match(attributi, "value=\"([^\"]*)\"");
                campi.Add(new KeyValuePair<string, string>(WebUtility.HtmlDecode(nome.Groups[1].Value), valore.Success ? WebUtility.HtmlDecode(valore.Groups[1].Value) : ""));
            }
            return campi;
        }

        static string Valore(string pagina, string nome)
        {
            return Campi(pagina).First(c => c.Key == nome).Value;
        }
    }
}
