using System;
using NuovoIVR.Utils;
using TELVILIO.Utils;
using Xunit;

namespace iscrizioniNetMvc.Tests.Libs
{
    public class ConvTests
    {
        [Fact]
        public void ConvertsValidValuesAndFallsBackOnInvalidOnes()
        {
            Assert.Equal(42, Conv.ToInt("42"));
            Assert.Equal(7, Conv.ToInt("x", 7));
            Assert.Equal(0, Conv.ToInt(null));
            Assert.Equal(2.0, Conv.ToDouble(2));
            Assert.Equal(-1.0, Conv.ToDouble("abc", -1.0));
            Assert.True(Conv.ToBool(true));
            Assert.False(Conv.ToBool("not a bool"));
            Assert.Equal(new DateTime(2024, 3, 1), Conv.ToDateTime(new DateTime(2024, 3, 1)));
            Assert.Equal(DateTime.MinValue, Conv.ToDateTime("never"));
        }

        [Fact]
        public void SchoolYearStartsInSeptember()
        {
            Assert.Equal(Calendar.GetAnno(9) + 1, Calendar.GetAnno(1));
            Assert.Equal(DateTime.Now.Year, Calendar.GetAnno(DateTime.Now.Month));
        }
    }

    public class NuovoIVRUtilsTests
    {
        [Fact]
        public void CancellationCodeIsPrefixPaddedUserAndCheckDigits()
        {
            // 4567*123 + (1+2+3) + (4+5+6+7) = 561769 -> 561769 % 97 = 42
            Assert.Equal("01230456742", NuovoIVRUtils.GeneraCodiceDisdetta(5, 1000, "0123", 4567));
            // 999999*9999 is past the range of an int: (9998990001 + 90) % 97 = 7
            Assert.Equal("999999999907", NuovoIVRUtils.GeneraCodiceDisdetta(6, 1000, "9999", 999999));
        }
    }
}
