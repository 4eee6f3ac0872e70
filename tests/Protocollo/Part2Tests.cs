using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using School.Net.Protocollazione;
using Xunit;
using HyperSIC = School.Net.Protocollazione.Providers.HyperSIC;
using Kibernetes = School.Net.Protocollazione.Providers.Kibernetes;
using PaDigitale = School.Net.Protocollazione.Providers.PaDigitale;
using PaDoc = School.Net.Protocollazione.Providers.PaDoc;
using Quaratec = School.Net.Protocollazione.Providers.Quaratec;
using SicraWeb = School.Net.Protocollazione.Providers.SicraWeb;

namespace iscrizioniNetMvc.Tests.Protocollo
{
    // HyperSIC, Kibernetes, SicraWeb, Quaratec, PaDigitale and PaDoc filing with the protocol servers of the HTTP stand-in.
    public class Part2Tests
    {
        public Part2Tests()
        {
            TestConfig.Use();
        }

        static ConfigurazioneProtocollo Config(string provider, string user, string password, string url, string tipoProtocollo = "E") =>
            new ConfigurazioneProtocollo(provider, user, password, "12", tipoProtocollo, "6.2", "UFF-SCUOLA", "3", "41", url,
                "ISCRIZIONE", "", "");

        static FileInfo Attachment()
        {
            string path = Path.Combine(Path.GetTempPath(), "domanda-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllText(path, "%PDF-1.4 domanda di iscrizione");
            return new FileInfo(path);
        }

        // -- HyperSIC

        static HyperSIC.Services HyperSic(string password) =>
            new HyperSIC.Services(Config("HyperSIC", "scuole.hsic", password, StandIns.Http + "hypersic/ServiceProtocollo.asmx"));

        static DataSet FileWithHyperSic(HyperSIC.Services services) =>
            services.InserisciProtocollo(services.configurazioneProtocollo, "Domanda di iscrizione al nido",
                new HyperSIC.Models.MittenteProtocollo("", "Rossi Maria", "Via Roma 1", "35100", "", "Padova"),
                new HyperSIC.Models.DestinatarioProtocollo("UFF-SCUOLA", "Ufficio scuola", "", "", "", "", ""));

        [Fact]
        public void HyperSicFilesDocumentAndItsAttachment()
        {
            var services = HyperSic("Hs!2291");
            DataRow protocollo = FileWithHyperSic(services).Tables["protocollo"].Rows[0];

            Assert.True(int.Parse((string)protocollo["numero"]) > 0);
            Assert.Equal(DateTime.Now.Year.ToString(), protocollo["anno"]);
            Assert.True(services.InserisciAllegatoProtocollo((string)protocollo["codice"],
                new List<HyperSIC.Models.AllegatoProtocollo> { new HyperSIC.Models.AllegatoProtocollo { FileName = "domanda.pdf", FIleByte = new byte[] { 37, 80, 68, 70 } } }));
        }

        [Fact]
        public void HyperSicRefusesWrongPassword()
        {
            Assert.Throws<FaultException>(() => FileWithHyperSic(HyperSic("sbagliata")));
        }

        // -- Kibernetes

        static School.Net.Protocollazione.WSKibernetes.ResponseInfo FileWithKibernetes(string password) =>
            new Kibernetes.Services(Config("Kibernetes", "iscrizioni.kib", password, StandIns.Http + "kibernetes/protocollo.asmx"))
                .CaricaEntrata(new List<School.Net.Protocollazione.WSKibernetes.DataToImport>
                {
                    new School.Net.Protocollazione.WSKibernetes.DataToImport { NomeFile = "domanda.pdf", Contenuto = new byte[] { 1, 2, 3 } }
                }, "RSSMRA80A41G224X", "3331234567", "Rossi Maria", "Domanda di iscrizione", "6.2");

        [Fact]
        public void KibernetesFilesIncomingDocument()
        {
            var response = FileWithKibernetes("Kb#7720");

            Assert.Equal(School.Net.Protocollazione.WSKibernetes.StatusCode.Ok, response.Status);
            Assert.True(response.NumeroProtocollo > 0);
            Assert.Equal(DateTime.Now.Year, response.AnnoProtocollo);
        }

        [Fact]
        public void KibernetesAnswersErrorToWrongPassword()
        {
            var response = FileWithKibernetes("sbagliata");

            Assert.Equal(School.Net.Protocollazione.WSKibernetes.StatusCode.Errore, response.Status);
            Assert.Equal(0, response.NumeroProtocollo);
        }

        // -- SicraWeb

        static SicraWeb.Models.InserisciProtocolloEAnagraficheStringResponse FileWithSicraWeb(string password)
        {
            var services = new SicraWeb.Services(Config("SicraWeb", "SCUOLE", password, StandIns.Http + "sicraweb/protocollo.asmx"));
            var mittente = services.GetMittenteDestintario("RSSMRA80A41G224X", "Maria", "Rossi", "Via Roma 1", new DateTime(1980, 1, 1), "maria@example.org", null);
            var xml = services.GetDatiProtocollo("Domanda di iscrizione", mittente,
                new List<School.Net.Protocollazione.WS_SicraWeb.AllegatoIn> { services.GetAllegato(Attachment().FullName) });
            return services.InserisciProtocolloEAnagrafiche(xml);
        }

        [Fact]
        public void SicraWebFilesProtocolWithRegistry()
        {
            var response = FileWithSicraWeb("sw4471");

            Assert.Null(response.Errore);
            Assert.True(response.NumeroProtocollo > 0);
            Assert.Equal(DateTime.Now.Year, response.AnnoProtocollo);
        }

        [Fact]
        public void SicraWebAnswersErrorToWrongPassword()
        {
            var response = FileWithSicraWeb("sbagliata");

            Assert.NotNull(response.Errore);
            Assert.Equal(0, response.NumeroProtocollo);
        }

        // -- Quaratec

        static Quaratec.Services QuaratecServices(string secret) =>
            new Quaratec.Services(Config("Quaratec", "iscrizioni-portale", secret, StandIns.Http + "quaratec", "Ingresso"),
                StandIns.Http + "quaratec/oauth2/token");

        [Fact]
        public void QuaratecFilesThroughBothOperations()
        {
            var services = QuaratecServices("qt-5f1c9e");
            var allegati = new List<Quaratec.Models.DraraLorBLProtocolloModelsAllegatoWS>
            {
                services.GetAllegato(Attachment(), true, false, null, "Domanda", "application/pdf")
            };

            var pratica = services.Protocolla(services.GetPraticaProtocolla("Domanda di iscrizione", "Rossi", "Maria", "RSSMRA80A41G224X", "maria@example.org", allegati));
            var protocollazione = services.Protocollazione(services.GetRequestProtocollazione("Domanda di iscrizione", "Rossi", "Maria", "RSSMRA80A41G224X", "maria@example.org", allegati));

            Assert.True(pratica.NumeroProtocollo > 0);
            Assert.Equal(DateTime.Now.Year, pratica.DataRegistrazione.Value.Year);
            Assert.True(protocollazione.NumeroProtocollo > 0);
            Assert.NotEqual(pratica.NumeroProtocollo, protocollazione.NumeroProtocollo);
        }

        [Fact]
        public void QuaratecStopsWhenTokenIsRefused()
        {
            var services = QuaratecServices("sbagliato");

            var ex = Assert.Throws<Exception>(() => services.Protocolla(
                services.GetPraticaProtocolla("Domanda", "Rossi", "Maria", "RSSMRA80A41G224X", null, new List<Quaratec.Models.DraraLorBLProtocolloModelsAllegatoWS>())));
            Assert.Contains("getToken", ex.Message);
        }

        // -- PaDigitale

        static PaDigitale.Models.InsProtocolloResult FileWithPaDigitale(string password) =>
            new PaDigitale.Services(Config("PaDigitale", "ws.scuole@comune", password, StandIns.Http + "padigitale/xapirest", "A"))
                .InserisciProtocollo("Domanda di iscrizione", new List<FileInfo> { Attachment() }, "Rossi", "Maria", "RSSMRA80A41G224X")
                .InsProtocolloResult;

        [Fact]
        public void PaDigitaleFilesProtocolWithCorrespondent()
        {
            var result = FileWithPaDigitale("Pd$3380");

            Assert.Equal("S", result.RESULT);
            Assert.True(result.Numero > 0);
            Assert.Equal(DateTime.Now.Year, result.Anno);
            Assert.Equal(12, result.IdAOO);
        }

        [Fact]
        public void PaDigitaleAnswersFailureToWrongPassword()
        {
            Assert.Equal("-1", FileWithPaDigitale("sbagliata").RESULT);
        }

        // -- PaDoc

        static PaDoc.Services PaDocServices(string ufficio) =>
            new PaDoc.Services(new ConfigurazioneProtocollo("PaDoc", "", "", "c_g224", "PG", "6.2", "UFF-SCUOLA", "3", ufficio,
                StandIns.Http + "padoc", "ISCRIZIONE", "", ""));

        static PaDoc.DatiProtocollo DatiPaDoc(string update) =>
            new PaDoc.DatiProtocollo("Domanda di iscrizione", "iscrizioniNetMvc", null, update, update.Replace("update", "error"),
                1, 4711, "http://127.0.0.1/segnatura/4711", "http://127.0.0.1/documento/4711");

        [Fact]
        public async Task PaDocRegistersAndUpdateReadsItsCallback()
        {
            int port;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string update = "http://127.0.0.1:" + port + "/padoc/update/";
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(update);
                listener.Start();
                var callback = listener.GetContextAsync();

                string answer = PaDocServices("41").Register(DatiPaDoc(update), null, new List<School.Net.Protocollazione.Providers.PaDoc.ModelRequest.Doc>());
                Assert.DoesNotContain("<error", answer);

                Assert.Same(callback, await Task.WhenAny(callback, Task.Delay(10000)));
                string form;
                using (var reader = new StreamReader(callback.Result.Request.InputStream))
                    form = reader.ReadToEnd();
                callback.Result.Response.Close();

                var details = PaDoc.Services.Update(WebUtility.UrlDecode(form.Substring(form.IndexOf("xmlmetadata=") + 12)), "4711");
                Assert.True(int.Parse(details.NumeroProtocollo) > 0);
                Assert.Equal(DateTime.Today.ToShortDateString(), details.DataProtocollo);
                Assert.Equal("4711", details.CodiceUnivocoPratica);
            }
        }

        [Fact]
        public void PaDocAnswersErrorForUnknownOffice()
        {
            string answer = PaDocServices("99").Register(DatiPaDoc("http://127.0.0.1/padoc/update/"), null,
                new List<School.Net.Protocollazione.Providers.PaDoc.ModelRequest.Doc>());

            Assert.Contains("<error code=\"badOwner\"", answer);
        }
    }
}
