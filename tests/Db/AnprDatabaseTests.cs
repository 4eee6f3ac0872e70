using System;
using System.Data;
using System.Data.SqlClient;
using AlbeDex.Web.ANPR.Utilities;
using Xunit;

namespace iscrizioniNetMvc.Tests.Db
{
    // 001's data calls through SqlClient against the SQL stand-in started by test.sh.
    public class AnprDatabaseTests
    {
        private static readonly string Cs = StandIns.SqlConnectionString;

        [Fact]
        public void RegistraChiamataAnprWritesItsRow()
        {
            string cf = "TST" + Guid.NewGuid().ToString("N").Substring(0, 13).ToUpperInvariant();
            new DatabaseHelper().RegistraChiamataANPR("C020", cf, "Iscrizioni", "operatore", Cs);

            using (var c = new SqlConnection(Cs))
            using (var cmd = new SqlCommand("SELECT SERVIZIO, APPLICATIVO, CREATED_BY, CREATED_AT FROM SN_LOG_CHIAMATE_ANPR WHERE CODICE_FISCALE = @CF", c))
            {
                c.Open();
                cmd.Parameters.AddWithValue("@CF", cf);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("C020", r["SERVIZIO"]);
                    Assert.Equal("Iscrizioni", r["APPLICATIVO"]);
                    Assert.Equal("operatore", r["CREATED_BY"]);
                    Assert.Equal(DateTime.Today, ((DateTime)r["CREATED_AT"]).Date);
                    Assert.False(r.Read());
                }
            }
        }

        [Fact]
        public void RegistraModificaIsReadBackAsLastChangeOfThePupil()
        {
            int rUtente = new Random().Next(100000, int.MaxValue);
            var helper = new DatabaseHelper();
            helper.RegistraModifica(rUtente, null, "operatore", "Iscrizioni", "RSSMRA15A01H501X", "ROSSI", "MARIO", "M",
                new DateTime(2015, 1, 1), "RM", "ROMA", "VIA ROMA 1", "00100", "RM", "ROMA",
                true, true, false, true, true, true, false, false, false, false, true, Cs);

            DataSet ds = helper.GetUltimaVariazioneUtenteRegistrata(rUtente.ToString(), Cs);
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Single(ds.Tables[0].Rows);
            Assert.Equal("ROSSI", row["COGNOME_NEW"]);
            Assert.Equal(new DateTime(2015, 1, 1), row["DATA_NASCITA_NEW"]);
            Assert.Equal(true, row["COGNOME_ANPR"]);
            Assert.Equal(false, row["NOME_ANPR"]);
            Assert.Equal(DBNull.Value, row["CODICE_STATO_NASCITA_NEW"]);
            Assert.Empty(helper.GetUltimaVariazionePaganteRegistrata(rUtente.ToString(), Cs).Tables[0].Rows);
        }

        [Fact]
        public void FailingCommandReportsTheServerError()
        {
            var e = Assert.Throws<SqlException>(() => new DatabaseHelper().RegistraChiamataANPR(null, "RSSMRA15A01H501X", "Iscrizioni", "operatore", Cs));
            Assert.Contains("'@SERVIZIO', which was not supplied", e.Message);
        }
    }
}
