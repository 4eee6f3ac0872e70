using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using Newtonsoft.Json.Linq;
using School.Net.Protocollazione;
using Xunit;
using Dalbeno = School.Net.Protocollazione.Providers.Dalbeno;
using Datagraph = School.Net.Protocollazione.Providers.Datagraph;
using Halley = School.Net.Protocollazione.Providers.Halley;
using Velnetec = School.Net.Protocollazione.Providers.Velnetec;

namespace iscrizioniNetMvc.Tests.Protocollo
{
    // Dalbeno, Datagraph, Halley and Velnetec file a document with the protocol stand-ins.
    public class Part1Tests
    {
        const string Cf = "RSSMRA80A01H501U";

        static ConfigurazioneProtocollo Config(string server, string user, string password) =>
            new ConfigurazioneProtocollo(server, user, password, "AOO1", "E", "6;3", "0012", "COMUNE", "UFF1",
                StandIns.Http + server, "PROT", "protocollo@comune.it", "UO1");

        static string TempFile(string content)
        {
            var path = Path.Combine(Path.GetTempPath(), "domanda-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllText(path, content);
            return path;
        }

        // the entry the stand-in's register holds for that number this year
        static JToken Entry(string server, string number)
        {
            var list = JArray.Parse(new WebClient().DownloadString(StandIns.Http + server + "/registro/" + DateTime.Now.Year));
            return list.Single(e => (string)e["number"] == number);
        }

        [Fact]
        public void DalbenoUploadsAndProtocolsWithTheSender()
        {
            var services = new Dalbeno.Services(Config("dalbeno", "SCUOLA01", null));
            var id = services.UploadFile(TempFile("domanda"));
            var pagante = new Dalbeno.Pagante { Cognome = "ROSSI", Nome = "MARIO", CodiceFiscale = Cf, DataNascita = new DateTime(1980, 1, 1) };

            var response = services.InserisciProtocollo(pagante, new List<Dalbeno.Documento> { new Dalbeno.Documento { ID = id, FileName = "domanda.pdf", Primario = true } },
                "Domanda di iscrizione", School.Net.Protocollazione.WSDalbenoProtocollo.verso.A);

            Assert.True(response.esito);
            var registrazione = (School.Net.Protocollazione.WSDalbenoProtocollo.ProtocolloResponse)response.Items[0];
            var entry = Entry("dalbeno", registrazione.numero);
            Assert.Equal("Domanda di iscrizione", (string)entry["subject"]);
            Assert.Equal(new[] { id }, entry["documents"].ToObject<string[]>());
            Assert.Equal(new[] { "ROSSI MARIO - " + Cf }, entry["correspondents"].ToObject<string[]>());

            // a subject with an ampersand is filed as written
            response = services.InserisciProtocollo(pagante, new List<Dalbeno.Documento> { new Dalbeno.Documento { ID = id, FileName = "domanda.pdf", Primario = true } },
                "Mensa & trasporto", School.Net.Protocollazione.WSDalbenoProtocollo.verso.A);
            Assert.Equal("Mensa & trasporto", (string)Entry("dalbeno", ((School.Net.Protocollazione.WSDalbenoProtocollo.ProtocolloResponse)response.Items[0]).numero)["subject"]);
        }

        [Fact]
        public void DalbenoUnknownUserIsNotProtocolled()
        {
            var services = new Dalbeno.Services(Config("dalbeno", "NESSUNO", null));
            var response = services.InserisciProtocollo(new Dalbeno.Pagante { CodiceFiscale = Cf }, new List<Dalbeno.Documento>(), "Domanda", School.Net.Protocollazione.WSDalbenoProtocollo.verso.A);
            Assert.False(response.esito);
            Assert.Equal("utente sconosciuto", ((School.Net.Protocollazione.WSDalbenoProtocollo.Errore)response.Items[0]).descrizione);
        }

        [Fact]
        public void DatagraphInsertsTheFileAndProtocolsTheSegnatura()
        {
            var services = new Datagraph.Services(Config("datagraph", "scuola", "scuola-pw"));
            var token = services.Login();
            var doc = services.InserisciDocumento(new FileInfo(TempFile("domanda")), token);
            Assert.Equal(0, doc.lngErrNumber);

            var ret = services.Protocollazione("Domanda di iscrizione", "ROSSI", "MARIO", Cf, "ROSSI MARIO",
                new School.Net.Protocollazione.WSDatagraph.Documento { id = doc.lngDocID.ToString(), nome = "domanda.pdf" }, null, token);

            Assert.Equal(0, ret.lngErrNumber);
            var entry = Entry("datagraph", ret.lngNumPG.ToString());
            Assert.Equal(DateTime.Now.Year, ret.lngAnnoPG);
            Assert.Equal("Domanda di iscrizione", (string)entry["subject"]);
            Assert.Equal(new[] { doc.lngDocID.ToString() }, entry["documents"].ToObject<string[]>());
        }

        [Fact]
        public void DatagraphWrongPasswordGetsNoToken()
        {
            var services = new Datagraph.Services(Config("datagraph", "scuola", "sbagliata"));
            var ex = Assert.Throws<Exception>(() => services.Login());
            Assert.Contains("utente o password errati", ex.Message);
        }

        [Fact]
        public void HalleyProtocolsTheXmlWithItsFile()
        {
            TestConfig.Use();
            var services = new Halley.Services(Config("halley", "scuola", "scuola-pw"));
            var dati = services.GetDatiProtocollo("Domanda di iscrizione", "MARIO", "ROSSI", Cf, "Roma", "Via Roma 1", "RM", "mario@example.it");

            var response = services.NuovoProtocollo(dati, services.GetAllegato(TempFile("domanda")), new List<School.Net.Protocollazione.WS_Halley.FileType>());

            Assert.Equal(0, response.NuovoProtocolloResult);
            Assert.Equal(DateTime.Now.Year.ToString(), response.Anno);
            var entry = Entry("halley", response.Protocollo);
            Assert.Equal("Domanda di iscrizione", (string)entry["subject"]);
            Assert.Equal(new[] { "ROSSI MARIO" }, entry["correspondents"].ToObject<string[]>());
        }

        [Fact]
        public void HalleyWrongPasswordIsRefused()
        {
            TestConfig.Use();
            var services = new Halley.Services(Config("halley", "scuola", "sbagliata"));
            var response = services.NuovoProtocollo(services.GetDatiProtocollo("Domanda", "MARIO", "ROSSI", Cf, null, null, null, null),
                services.GetAllegato(TempFile("domanda")), new List<School.Net.Protocollazione.WS_Halley.FileType>());
            Assert.Equal(-1, response.NuovoProtocolloResult);
            Assert.Equal("utente o password errati", response.TestoErrore);
        }

        [Fact]
        public void VelnetecPreloadsTheFileAndPutsTheProtocol()
        {
            var services = new Velnetec.Services(Config("velnetec", "scuola", "scuola-pw"));
            var token = services.Authenticate();
            Assert.True(services.CheckTokenValidity(token));
            var allegato = services.InsertDocumento(token, TempFile("domanda"), out _);
            var model = new Velnetec.Model();
            var dati = model.GetRetProtocollo("A", "0012", "6.3", model.GetMittente("ROSSI MARIO", null, null, null, null, null, Cf),
                new List<School.Net.Protocollazione.WS_Velnetec.allegatoPrecaricato> { allegato },
                new List<School.Net.Protocollazione.WS_Velnetec.trasmissione> { model.GetTrasmissione("DEST", "UFF1") }, "COMUNE", "Domanda di iscrizione");

            var ret = services.InsertProtocollo(token, dati, out _);

            Assert.Equal(DateTime.Now.Year.ToString(), ret.annoProtocollo);
            var entry = Entry("velnetec", ret.numeroProtocollo);
            Assert.Equal(new[] { allegato.idunivoco }, entry["documents"].ToObject<string[]>());
            Assert.Equal(new[] { "ROSSI MARIO" }, entry["correspondents"].ToObject<string[]>());
            Assert.True(services.DestroyToken(token));
            Assert.False(services.CheckTokenValidity(token));
        }

        [Fact]
        public void VelnetecWrongPasswordIsAFault()
        {
            var services = new Velnetec.Services(Config("velnetec", "scuola", "sbagliata"));
            var ex = Assert.ThrowsAny<SoapException>(() => services.Authenticate());
            Assert.Contains("utente o password errati", ex.Message);
        }
    }
}
