using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using AlbeDex.Web.ANPR.Utilities;
using Newtonsoft.Json;
using Xunit;
using C020 = AlbeDex.Web.ANPR.C020.Models;
using C021 = AlbeDex.Web.ANPR.C021.Models;

namespace iscrizioniNetMvc.Tests.Libs
{
    public class AnprModelTests
    {
        [Fact]
        public void Encrypt128CanBeDecryptedWithThePassPhrase()
        {
            string token = CryptographyHelper.Encrypt128("user|pwd|123", "segreto condiviso");
            byte[] all = Convert.FromBase64String(token);
            byte[] salt = all.Take(16).ToArray(), iv = all.Skip(16).Take(16).ToArray(), cipher = all.Skip(32).ToArray();
            byte[] key = new Rfc2898DeriveBytes("segreto condiviso", salt, 1000).GetBytes(16);
            using (var aes = Aes.Create())
            using (var dec = aes.CreateDecryptor(key, iv))
            {
                byte[] plain = dec.TransformFinalBlock(cipher, 0, cipher.Length);
                Assert.Equal("user|pwd|123", Encoding.UTF8.GetString(plain));
            }
            Assert.NotEqual(token, CryptographyHelper.Encrypt128("user|pwd|123", "segreto condiviso"));
        }

        [Fact]
        public void FamilyAndPersonRepliesRoundTrip()
        {
            string family = "{\"datiSoggetto\":[{\"generalita\":{\"codiceFiscale\":{\"codFiscale\":\"RSSMRA15A01H501X\"},\"cognome\":\"ROSSI\",\"nome\":\"MARIO\",\"luogoNascita\":{\"comune\":{\"nomeComune\":\"ROMA\",\"siglaProvinciaIstat\":\"RM\"}}},"
                + "\"legameSoggetto\":{\"codiceLegame\":\"3\"},\"infoSoggettoEnte\":[{\"valore\":\"A\"}]}]}";
            var lista = JsonConvert.DeserializeObject<C021.TipoListaSoggetti>(family);
            var figlio = lista.DatiSoggetto.Single();
            Assert.Equal("3", figlio.LegameSoggetto.CodiceLegame);
            Assert.Equal("RM", figlio.Generalita.LuogoNascita.Comune.SiglaProvinciaIstat);
            Assert.Equal(lista, JsonConvert.DeserializeObject<C021.TipoListaSoggetti>(lista.ToJson()));

            string person = "{\"datiSoggetto\":[{\"generalita\":{\"cognome\":\"ROSSI\"},\"residenza\":[{\"indirizzo\":{\"cap\":\"00100\",\"toponimo\":{\"specie\":\"VIA\",\"denominazioneToponimo\":\"ROMA\"},\"numeroCivico\":{\"numero\":\"1\"}}}]}]}";
            var persona = JsonConvert.DeserializeObject<C020.TipoListaSoggetti>(person);
            var indirizzo = persona.DatiSoggetto[0].Residenza[0].Indirizzo;
            Assert.Equal("00100", indirizzo.Cap);
            Assert.Equal("ROMA", indirizzo.Toponimo.DenominazioneToponimo);
            Assert.Equal(persona, JsonConvert.DeserializeObject<C020.TipoListaSoggetti>(persona.ToJson()));
        }
    }
}
