using System;
using System.Linq;
using Xunit;
using C020 = AlbeDex.Web.ANPR.C020;
using C021 = AlbeDex.Web.ANPR.C021;
using C030 = AlbeDex.Web.ANPR.C030;

namespace iscrizioniNetMvc.Tests.Libs
{
    // ANPR calls through the AlbeDex proxy stand-in (stubs/HttpStandIn/Anpr.cs, data/anpr.json).
    public class AnprTests
    {
        const string User = "iscrizioni", Pwd = "anpr-pwd", Secret = "segreto condiviso anpr";
        const int DatabaseID = 7;
        // nothing listens here: the call log fails within a second and is skipped, as Execute allows
        const string NoDb = "Data Source=127.0.0.1,9;Initial Catalog=iscrizioni;User ID=sa;Password=sa;Connect Timeout=1;";
        static string Url => StandIns.Http + "anpr";

        [Fact]
        public void FamilyChildPayerAndAnprIdOfAKnownPerson()
        {
            var famiglia = new C021.Manage(Url).Execute("RSSMRA80A01L736U", DatabaseID, User, Pwd, Secret, "Iscrizioni", "Iscrizioni", NoDb);
            Assert.True(famiglia.Esito, famiglia.DescrizioneEsito);
            Assert.Equal(4, famiglia.ListaSoggetti.DatiSoggetto.Count);
            var figli = famiglia.ListaSoggetti.DatiSoggetto.Where(g => g.LegameSoggetto.CodiceLegame == "3").ToList();
            Assert.Equal(new[] { "RSSLCU19C10L736G", "RSSGLI21D52L736V" }, figli.Select(f => f.Generalita.CodiceFiscale.CodFiscale));

            // three more calls in the same process: each response must be released
            var m020 = new C020.Manage(Url);
            var alunno = m020.Execute("RSSLCU19C10L736G", DatabaseID, User, Pwd, Secret, "Iscrizioni", "Iscrizioni", NoDb);
            var pagante = m020.Execute("RSSMRA80A01L736U", DatabaseID, User, Pwd, Secret, "Iscrizioni", "Iscrizioni", NoDb);
            var id = new C030.Manage(Url + "/").Execute("RSSLCU19C10L736G", DatabaseID, User, Pwd, Secret, "Iscrizioni", "Iscrizioni", NoDb);

            Assert.True(alunno.Esito, alunno.DescrizioneEsito);
            var g = alunno.ListaSoggetti.DatiSoggetto[0].Generalita;
            var ind = alunno.ListaSoggetti.DatiSoggetto[0].Residenza[0].Indirizzo;
            Assert.Equal("LUCA ROSSI M VENEZIA VE", $"{g.Nome} {g.Cognome} {g.Sesso} {g.LuogoNascita.Comune.NomeComune} {g.LuogoNascita.Comune.SiglaProvinciaIstat}");
            Assert.Equal(new DateTime(2019, 3, 10), Convert.ToDateTime(g.DataNascita));
            Assert.Equal("VIA GARIBALDI 12B 30122 VENEZIA VE", $"{ind.Toponimo.Specie} {ind.Toponimo.DenominazioneToponimo} {ind.NumeroCivico.Numero}{ind.NumeroCivico.Lettera} {ind.Cap} {ind.Comune.NomeComune} {ind.Comune.SiglaProvinciaIstat}");
            Assert.True(pagante.Esito, pagante.DescrizioneEsito);
            Assert.Equal("MARIO", pagante.ListaSoggetti.DatiSoggetto[0].Generalita.Nome);
            Assert.True(id.Esito, id.DescrizioneEsito);
            Assert.Equal(figli[0].Identificativi.IdANPR, id.IDAnpr);
        }

        [Fact]
        public void UnknownPersonOrWrongPassPhraseIsAnError()
        {
            var c020 = new C020.Manage(Url).Execute("XXXYYY00A01H501Z", DatabaseID, User, Pwd, Secret, "Iscrizioni", "Iscrizioni", NoDb);
            var c021 = new C021.Manage(Url).Execute("XXXYYY00A01H501Z", DatabaseID, User, Pwd, Secret, "Iscrizioni", "Iscrizioni", NoDb);
            var c030 = new C030.Manage(Url).Execute("XXXYYY00A01H501Z", DatabaseID, User, Pwd, Secret, "Iscrizioni", "Iscrizioni", NoDb);
            var wrongSecret = new C021.Manage(Url).Execute("RSSMRA80A01L736U", DatabaseID, User, Pwd, "altra frase", "Iscrizioni", "Iscrizioni", NoDb);

            Assert.False(c020.Esito);
            Assert.Null(c020.ListaSoggetti);
            Assert.Contains("ListaErrori:[{\"codiceErroreAnomalia\":\"CF\"", c020.DescrizioneEsito);
            Assert.False(c021.Esito);
            Assert.Null(c021.ListaSoggetti);
            Assert.Contains("XXXYYY00A01H501Z", c021.DescrizioneEsito);
            Assert.False(c030.Esito);
            Assert.Null(c030.IDAnpr);
            Assert.Contains("XXXYYY00A01H501Z", c030.DescrizioneEsito);
            Assert.False(wrongSecret.Esito);
            Assert.Contains("\"codiceErroreAnomalia\":\"AUT\"", wrongSecret.DescrizioneEsito);
        }
    }
}
