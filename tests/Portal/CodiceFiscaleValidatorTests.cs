using System;
using School.Net.DB;
using Xunit;

namespace iscrizioniNetMvc.Tests.Portal
{
    public class CodiceFiscaleValidatorTests
    {
        private static readonly DateTime NascitaMarioRossi = new DateTime(1980, 1, 1);

        [Fact]
        public void ComputesTheCodeOfAKnownPerson()
        {
            Assert.Equal("RSSMRA80A01H501U", CodiceFiscaleValidator.CalcolaCodiceFiscale("Mario", "Rossi", NascitaMarioRossi, Sesso.M, "H501"));
        }

        [Fact]
        public void AcceptsTheRightCodeAndRefusesAWrongCheckCharacterOrOtherPersonalData()
        {
            Assert.True(CodiceFiscaleValidator.ControlloFormaleOK("RSSMRA80A01H501U", "Mario", "Rossi", NascitaMarioRossi, Sesso.M, "H501").Esito);
            Assert.False(CodiceFiscaleValidator.ControlloFormaleOK("RSSMRA80A01H501X", "Mario", "Rossi", NascitaMarioRossi, Sesso.M, "H501").Esito);
            Assert.False(CodiceFiscaleValidator.ControlloFormaleOK("RSSMRA80A01H501U", "Maria", "Rossi", NascitaMarioRossi, Sesso.F, "H501").Esito);
        }
    }
}
