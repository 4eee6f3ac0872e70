using System;
using School.Net.ISEE;
using School.Net.ISEE.INPS;
using School.Net.ISEE.PDND;
using Xunit;

namespace iscrizioniNetMvc.Tests.Libs
{
    public class IseeTests
    {
        const string ClientID = "5f1c2a7e-0b3d-4e29-9a61-3c8d7e2f4b10", Kid = "kid-comune-2026", PurposeId = "8a4e6d2c-91f0-4b7a-a5c3-1e2d3f4a5b6c";
        const string PrivateKey = "-----BEGIN PRIVATE KEY-----\nMIIBVQIBADANBgkqhkiG9w0BAQEFAASCAT8wggE7AgEAAkEA\n-----END PRIVATE KEY-----\n";
        const string Audience = "auth.uat.interop.pagopa.it/client-assertion";

        static string UrlPdnd => StandIns.Http + "authentication/pdnd";

        static EsitoGenerale RecuperaISEE(string codiceFiscale) =>
            new Service("A1.09", "Da Erogare", "DOM-2026-0042", "80012345678", "UFF01", Audience, ClientID, Kid, PrivateKey, PurposeId,
                UrlPdnd, "pdnd-segreto-comune", false, StandIns.Http + "pdnd/soap/ConsultazioneISEE/v2/ConsultazioneAttestazione")
                .RecuperaISEE(codiceFiscale);

        [Fact]
        public void AutenticaGivesATokenOnlyForTheRightSecret()
        {
            var ok = new Authentication(Audience, ClientID, Kid, PrivateKey, PurposeId, UrlPdnd, "pdnd-segreto-comune").Autentica();
            Assert.False(string.IsNullOrEmpty(ok.Token));
            Assert.Equal(600, ok.ScadeIn);
            Assert.Empty(ok.Errori);

            var ko = new Authentication(Audience, ClientID, Kid, PrivateKey, PurposeId, UrlPdnd, "segreto-sbagliato").Autentica();
            Assert.True(string.IsNullOrEmpty(ko.Token));
            Assert.NotEmpty(ko.Errori);
        }

        [Fact]
        public void RecuperaISEEReadsTheOrdinaryIseeOfTheAttestation()
        {
            var esito = RecuperaISEE("rssmra80a01l736u");
            Assert.True(esito.Esito, esito.DescrizioneEsito);
            Assert.Equal(12398.37, esito.ISEE);
            Assert.Equal("INPS-ISEE-2026-00012345G-00", esito.ProtocolloDSU);
            Assert.Equal(new DateTime(2026, 1, 20), esito.DataPresentazione);
            Assert.Equal(new DateTime(2026, 12, 31), esito.DataFineValidita);
            Assert.False(esito.Corrente);
        }

        [Fact]
        public void RecuperaISEETakesTheIseeMinOfAChild()
        {
            var esito = RecuperaISEE("RSSLCU19C10L736G");
            Assert.True(esito.Esito, esito.DescrizioneEsito);
            Assert.Equal(10150.20, esito.ISEE);
        }

        [Fact]
        public void RecuperaISEEReportsAnUnknownCodiceFiscale()
        {
            var esito = RecuperaISEE("XXXYYY90A01H501Z");
            Assert.False(esito.Esito);
            Assert.Equal(-1, esito.ISEE);
            Assert.Contains("XXXYYY90A01H501Z", esito.DescrizioneEsito);
        }
    }
}
