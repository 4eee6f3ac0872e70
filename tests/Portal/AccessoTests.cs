using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Utility;
using Xunit;

namespace iscrizioniNetMvc.Tests.Portal
{
    // Login, the enrolment form and its helpers, against the running portal (returning family of settings.sql).
    public class AccessoTests
    {
        [Fact]
        public void ReturningUserReachesHisFilledFormAndAWrongPasswordIsRefused()
        {
            var portale = new Portale();
            var accesso = portale.Accedi("rsslcu19c10l736g", "Password1");
            Assert.Contains("/Contenuto/Contenuto2?codiceFiscale=RSSLCU19C10L736G&nuovoUtente=false", accesso.Location);
            var modulo = portale.Segui(accesso).Testo;
            Assert.Contains("name=\"moduloUTENTE001.nome\" value=\"LUCA\"", modulo);
            Assert.Contains("name=\"moduloPAGANT001.codiceFiscale\" value=\"RSSMRA80A01L736U\"", modulo);

            var rifiutato = portale.Accedi("RSSLCU19C10L736G", "password1");
            Assert.Contains("/Login/Login2", rifiutato.Location);
            Assert.Contains("non corretti", portale.Segui(rifiutato).Testo);

            Assert.Equal(Portale.Indirizzo, portale.Get("Contenuto/Contenuto2?codiceFiscale=RSSLCU19C10L736G&nuovoUtente=false&hash=0").Location);
        }

        [Fact]
        public void ParentSignedInWithSpidChoosesThePupilAndReachesTheForm()
        {
            var portale = new Portale();
            var spid = portale.AccediConSpid("RSSMRA80A01L736U");
            Assert.EndsWith("/ANPR/SceltaAlunno", spid.Location);
            var accesso = portale.Accedi("RSSLCU19C10L736G", "");
            Assert.Contains("nuovoUtente=false", accesso.Location);
            Assert.Contains("name=\"moduloUTENTE001.nome\" value=\"LUCA\"", portale.Segui(accesso).Testo);
        }

        [Fact]
        public void ReturningPupilWithoutAPayerReachesTheForm()
        {
            StandIns.Sql("DELETE FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = 600; DELETE FROM SN_ISCRIZIONI_PASSWORD WHERE R_UTENTE = 600;" +
                "INSERT INTO SN_ISCRIZIONI_UTENTI (CODICE, COGNOME, NOME, CODICE_FISCALE, SESSO, DATA_NASCITA) VALUES (600, 'GIALLI', 'SARA', 'GLLSRA19B41L736Q', 'F', '2019-02-01');" +
                "INSERT INTO SN_ISCRIZIONI_PASSWORD (R_UTENTE, PASSWORD, PrimoAccesso) VALUES (600, 'Gialli19', 0)");
            var portale = new Portale();
            var modulo = portale.Segui(portale.Accedi("GLLSRA19B41L736Q", "Gialli19"));
            Assert.Equal(HttpStatusCode.OK, modulo.Stato);
            Assert.Contains("name=\"moduloUTENTE001.nome\" value=\"SARA\"", modulo.Testo);
        }

        [Fact]
        public void NewUserGetsAnEmptyForm()
        {
            var portale = new Portale();
            var accesso = portale.Accedi("NRIPLA20A01H501X", "");
            Assert.Contains("nuovoUtente=true", accesso.Location);
            var modulo = portale.Segui(accesso).Testo;
            Assert.Contains("name=\"nuovoUtente\" value=\"true\"", modulo);
            Assert.Contains("name=\"codiceFiscale\" value=\"NRIPLA20A01H501X\"", modulo);
        }

        [Fact]
        public void NewFamilyConfirmsItsEmailWithTheMailedCodeAndAWrongCodeIsRefused()
        {
            var portale = new Portale();
            var accesso = portale.Post("Login/Login", "userName", "BNCMRA21A41L736X", "password", "");
            Assert.Contains("/Login/VerificaMailSms?codiceFiscale=BNCMRA21A41L736X&nuovoUtente=true&hash=", accesso.Location);
            string hash = accesso.Location.Substring(accesso.Location.IndexOf("hash=") + 5);
            Assert.Contains("name=\"hash\" value=\"" + hash + "\"", portale.Segui(accesso).Testo);

            string email = "verifica." + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.org";
            string[] campi = { "CodiceFiscale", "BNCMRA21A41L736X", "NuovoUtente", "true", "hash", hash, "Email", email };
            Assert.Contains("inviato a " + email, portale.Post("Login/VerificaMailSms", campi).Testo);
            string codice = Portale.Posta(email).Split(' ').Last();
            Assert.Contains("non corretto", portale.Post("Login/ConfermaCodiceVerifica", Con(campi, "CodiceVerifica", "0" + codice)).Testo);
            var confermato = portale.Post("Login/ConfermaCodiceVerifica", Con(campi, "CodiceVerifica", codice));
            Assert.Contains("name=\"moduloPAGANT001.email\" value=\"" + email + "\"", portale.Segui(confermato).Testo);
        }

        [Fact]
        public void ResetPasswordIsMailedToThePayerAndLogsIn()
        {
            string email = "recupero." + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.org";
            StandIns.Sql("DELETE FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = 710; DELETE FROM SN_ISCRIZIONI_PAGANTI WHERE CODICE = 710; DELETE FROM SN_ISCRIZIONI_PASSWORD WHERE R_UTENTE = 710;" +
                "INSERT INTO SN_ISCRIZIONI_PAGANTI (CODICE, COGNOME, NOME, CODICE_FISCALE, EMAIL) VALUES (710, 'GIALLI', 'ANNA', 'GLLNNA80A41L736P', '" + email + "');" +
                "INSERT INTO SN_ISCRIZIONI_UTENTI (CODICE, R_PAGANTE, COGNOME, NOME, CODICE_FISCALE) VALUES (710, 710, 'GIALLI', 'LUCA', 'GLLLCU19A01L736X');" +
                "INSERT INTO SN_ISCRIZIONI_PASSWORD (R_UTENTE, PASSWORD, PrimoAccesso) VALUES (710, 'Dimenticata1', 1)");
            var portale = new Portale();
            Assert.Contains("senza indirizzo e-mail", portale.Post("Login/RecuperoPassword", "CodiceFiscale", "GLLNNA80A41L736P").Testo);
            Assert.Contains("inviata", portale.Post("Login/RecuperoPassword", "CodiceFiscale", "glllcu19a01l736x").Testo);
            string password = Portale.Posta(email).Split(' ').Last();
            Assert.Contains("nuovoUtente=false", portale.Post("Login/Login", "userName", "GLLLCU19A01L736X", "password", password).Location);
        }

        [Fact]
        public void UnbornChildLogsInAsANewPupilWithTheProvisionalFiscalCode()
        {
            var portale = new Portale();
            Assert.Contains("name=\"utenteNonNato\"", portale.Get("").Testo);
            string cf = Newtonsoft.Json.Linq.JObject.Parse(portale.Post("Contenuto/GeneraCodiceFiscale", "nome", "SARA", "cognome", "BLU", "sesso", "F",
                "dataNascita", DateTime.Today.AddMonths(3).ToString("yyyy-MM-dd"), "cittaNascita", "VENEZIA", "provinciaNascita", "VE").Testo)["cfGenerato"].ToString();
            var accesso = portale.Accedi(cf, "");
            Assert.Contains("nuovoUtente=true", accesso.Location);
            Assert.Contains("name=\"codiceFiscale\" value=\"" + cf + "\"", portale.Segui(accesso).Testo);
        }

        [Fact]
        public void PupilOfTheParentsPortalOpensANewEnrolmentWithHisData()
        {
            StandIns.Sql("DELETE FROM SN_UTENTI WHERE CODICE = 500; DELETE FROM SN_PAGANTI WHERE CODICE = 500; DELETE FROM SN_PASSWORD WHERE R_UTENTE = 500;" +
                "INSERT INTO SN_PAGANTI (CODICE, COGNOME, NOME, CODICE_FISCALE, SESSO, EMAIL) VALUES (500, 'VERDI', 'ANNA', 'VRDNNA75M50F205G', 'F', 'anna@example.org');" +
                "INSERT INTO SN_UTENTI (CODICE, COGNOME, NOME, CODICE_FISCALE, SESSO, DATA_NASCITA, CITTA_NATALE, PROVINCIA_NATALE, R_PAGANTE) VALUES (500, 'VERDI', 'MARCO', 'VRDMRC21D15G224B', 'M', '15/04/2021', 'PADOVA', 'PD', 500);" +
                "INSERT INTO SN_PASSWORD (R_UTENTE, PASSWORD) VALUES (500, 'Portale7')");
            // the pupil's prepared enrolment stays when the link does not match his password, and goes when it does
            StandIns.Sql("DELETE FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = 501; INSERT INTO SN_ISCRIZIONI_UTENTI (CODICE, CODICE_FISCALE, SALVATAGGIO_ISCRIZIONE, R_PAGANTE) VALUES (501, 'VRDMRC21D15G224B', 'PREDISPOSTO', 501)");
            string vecchio = GenericHelper.GetMd5Hash("VRDMRC21D15G224B&" + Encoder.EncodeBase64("Portale6") + "&" + Portale.ChiaveSegreta);
            new Portale().Get("Contenuto/Contenuto2DaPortaleGen?codiceFiscale=VRDMRC21D15G224B&hash=" + vecchio + "&codiceutenteD=500&codicepaganteD=500");
            Assert.Equal("1", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = 501"));
            var portale = new Portale();
            string hash = GenericHelper.GetMd5Hash("VRDMRC21D15G224B&" + Encoder.EncodeBase64("Portale7") + "&" + Portale.ChiaveSegreta);
            var modulo = portale.Get("Contenuto/Contenuto2DaPortaleGen?codiceFiscale=VRDMRC21D15G224B&hash=" + hash + "&codiceutenteD=500&codicepaganteD=500");
            Assert.Equal(HttpStatusCode.OK, modulo.Stato);
            Assert.Contains("value=\"MARCO\"", modulo.Testo);
            Assert.Equal("0", StandIns.Sql("SELECT COUNT(*) FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = 501"));
        }

        [Fact]
        public void FormHelpersAnswerFromTheirData()
        {
            var portale = new Portale();
            string[] luca = { "nome", "LUCA", "cognome", "ROSSI", "sesso", "M", "dataNascita", "10/03/2019", "cittaNascita", "VENEZIA", "provinciaNascita", "VE" };
            Assert.Equal("\"ok\"", portale.Post("Contenuto/checkCodiceFiscale", Con(luca, "codiceFiscale", "RSSLCU19C10L736G")).Testo);
            Assert.Equal("\"ko\"", portale.Post("Contenuto/checkCodiceFiscale", Con(luca, "codiceFiscale", "RSSLCU19C10L736K")).Testo);
            Assert.Contains("\"cfGenerato\":\"NREPLA27A41H501Y\"", portale.Post("Contenuto/GeneraCodiceFiscale", "nome", "PAOLA", "cognome", "NERI", "sesso", "F", "dataNascita", "01/01/2027", "cittaNascita", "ROMA", "provinciaNascita", "RM").Testo);
            Assert.Contains("\"VENEZIA\":\"VENEZIA\"", portale.Get("Contenuto/getCitta?provincia=VE").Testo);
            Assert.Equal("{\"1A\":\"1A\",\"1B\":\"1B\",\"2A\":\"2A\"}", portale.Get("Contenuto/getClassi?scuola=PRI01").Testo);
            Assert.StartsWith("\"REFEZIONE SCOLASTICA: 3,8€, ", portale.Post("Contenuto/getImportiModuloFascia", "servizi", "1,3,", "fascia", "B").Testo);
            Assert.Equal("\"ko\"", portale.Post("Contenuto/checkCustomerCompilata", "guidCustomer", Guid.NewGuid().ToString()).Testo);
        }

        [Fact]
        public void CustomerQuestionnaireIsFilledAtTheLinkOfTheFormAndChecked()
        {
            var portale = new Portale();
            string modulo = portale.Segui(portale.Accedi("NRIPLA20A01H501X", "")).Testo;
            string guid = Regex.Match(modulo, "name=\"moduloCUSTOMER001.guidCustomer\" value=\"([^\"]+)\"").Groups[1].Value;
            string link = WebUtility.HtmlDecode(Regex.Match(modulo, "<a href=\"([^\"]*)\"[^>]*>Compila il questionario di gradimento").Groups[1].Value);
            Assert.Contains("&externalGuid=" + guid + "&locked=0", link);
            Assert.Equal("\"ko\"", portale.Post("Contenuto/checkCustomerCompilata", "guidCustomer", guid).Testo);

            // the questionnaire's form as the browser sends it: hidden fields and the first choice of each question
            string pagina = portale.Get(link).Testo;
            var campi = Regex.Matches(pagina, "<input type=\"(?:hidden|radio)\"[^>]* name=\"([^\"]*)\" value=\"([^\"]*)\"").Cast<Match>()
                .GroupBy(m => m.Groups[1].Value).SelectMany(g => new[] { g.Key, WebUtility.HtmlDecode(g.First().Groups[2].Value) }).ToArray();
            var azione = new Uri(new Uri(link), Regex.Match(pagina, "<form method=\"post\" action=\"([^\"]*)\"").Groups[1].Value);
            Assert.Contains("Grazie", portale.Post(azione.ToString(), campi).Testo);
            Assert.Equal("\"ok\"", portale.Post("Contenuto/checkCustomerCompilata", "guidCustomer", guid).Testo);
        }

        [Fact]
        public void AttachmentIsUploadedCheckedAndDeletedAndOtherTypesAreRefused()
        {
            var portale = new Portale();
            var caricato = portale.Post("Contenuto/Upload", Allegato("NRIPLA20A01H501X", "ricevuta.pdf", "%PDF-1.4\n%%EOF\n")).Testo;
            Assert.Contains("\"Esito\":\"OK\"", caricato);
            Assert.Equal("ok", portale.Get("Contenuto/checkFileAllegato001?codiceFiscale=NRIPLA20A01H501X").Testo);
            string percorso = Newtonsoft.Json.Linq.JObject.Parse(caricato)["pathFile"].ToString();
            Assert.Contains("OK", portale.Post("Contenuto/DeleteFile", "filepercorso", percorso, "codicefiscale", "NRIPLA20A01H501X").Testo);
            Assert.Equal("ko", portale.Get("Contenuto/checkFileAllegato001?codiceFiscale=NRIPLA20A01H501X").Testo);
            Assert.Contains("\"Esito\":\"KO\"", portale.Post("Contenuto/Upload", Allegato("NRIPLA20A01H501X", "note.txt", "testo")).Testo);
        }

        [Fact]
        public void AttachmentsOfEachModuleGoThroughTheControlsOfTheForm()
        {
            Allegati("UploadDieta001 Upload");
            // the modules of each group that ship off, in place of the ones that ship on
            string[] spenti = { "DIETA002", "SERVIZ003", "ADISEE001", "ADISEE002", "ADISEE004" }, accesi = { "DIETA001", "SERVIZ004", "ADISEE005" };
            Moduli(1, spenti);
            Moduli(0, accesi);
            try
            {
                Allegati("UploadDieta002 UploadServiz003 UploadServiz003 UploadServiz003 UploadIsee001 UploadIsee002 UploadIsee004 Upload");
            }
            finally
            {
                Moduli(0, spenti);
                Moduli(1, accesi);
            }
        }

        // modules of the form on (1) or off (0); the portal reads SN_ISCRIZIONI_MODULI at each request
        static void Moduli(int attivo, params string[] codici)
        {
            StandIns.Sql("UPDATE SN_ISCRIZIONI_MODULI SET ATTIVO = " + attivo + " WHERE CODICE IN ('" + string.Join("', '", codici) + "')");
        }

        // each attachment control of the new family's form, in order, uploads, checks and deletes through its module's actions
        static void Allegati(string caricamenti)
        {
            var portale = new Portale();
            Func<string[]> controlli = () => portale.Segui(portale.Accedi("NRIPLA20A01H501X", "")).Testo.Split(new[] { "class=\"allegati\"" }, StringSplitOptions.None).Skip(1).ToArray();
            // upload, check and delete action of each control, and the service whose folder it fills
            var azioni = controlli().Select(c => Regex.Matches(c.Substring(0, c.IndexOf('>')), "=\"([^\"]*)\"").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray()).ToList();
            Assert.Equal(caricamenti, string.Join(" ", azioni.Select(a => a[0])));
            for (int i = 0; i < azioni.Count; i++)
            {
                var allegato = Allegato("NRIPLA20A01H501X", "allegato" + i + ".pdf", "%PDF-1.4\n%%EOF\n");
                allegato.Add(new StringContent(azioni[i][3]), "servizio");
                Assert.Contains(":\"OK\"", portale.Post("Contenuto/" + azioni[i][0], allegato).Testo);
                Assert.Equal("ok", portale.Post("Contenuto/" + azioni[i][1], "codiceFiscale", "NRIPLA20A01H501X", "servizio", azioni[i][3]).Testo);
            }
            var elencati = controlli();
            for (int i = 0; i < azioni.Count; i++)
            {
                string percorso = WebUtility.HtmlDecode(Regex.Match(elencati[i], "data-percorso=\"([^\"]*/allegato" + i + "\\.pdf)\"").Groups[1].Value);
                Assert.Contains(":\"OK\"", portale.Post("Contenuto/" + azioni[i][2], "filepercorso", percorso, "codicefiscale", "NRIPLA20A01H501X").Testo);
            }
            Assert.All(azioni, a => Assert.Equal("ko", portale.Post("Contenuto/" + a[1], "codiceFiscale", "NRIPLA20A01H501X", "servizio", a[3]).Testo));
        }

        [Fact]
        public void PlainPagesAreServed()
        {
            var portale = new Portale();
            Assert.Contains("name=\"userName\"", portale.Get("").Testo);
            Assert.Contains("Accedere dal portale", portale.Get("Contenuto/Contenuto").Testo);
            Assert.Equal(HttpStatusCode.OK, portale.Get("Survey/Survey").Stato);
            Assert.Equal(HttpStatusCode.OK, portale.Get("Operazioni/Index").Stato);
            Assert.Contains("un messaggio", portale.Get("Login/Login2?messaggio=un+messaggio").Testo);
        }

        // the text of the mail to that address in the pickup folder of Web.config
        static string[] Con(string[] campi, params string[] altri)
        {
            var tutti = new string[campi.Length + altri.Length];
            campi.CopyTo(tutti, 0);
            altri.CopyTo(tutti, campi.Length);
            return tutti;
        }

        static MultipartFormDataContent Allegato(string codiceFiscale, string nome, string testo)
        {
            var contenuto = new MultipartFormDataContent();
            contenuto.Add(new StringContent(codiceFiscale), "codiceFiscale");
            contenuto.Add(new ByteArrayContent(System.Text.Encoding.ASCII.GetBytes(testo)), "file", nome);
            return contenuto;
        }
    }
}
