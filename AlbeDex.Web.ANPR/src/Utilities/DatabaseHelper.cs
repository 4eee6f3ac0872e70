/*
 * Wraps SQL Server access for the ANPR features. It writes one change record through a stored
 * procedure, logs each remote lookup, and reads back the newest recorded change for an R_UTENTE or
 * R_PAGANTE value. Each method opens its own connection from the given connection string and
 * closes it when done, so no state is shared between calls. Exceptions from opening or executing
 * are not caught here and reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace AlbeDex.Web.ANPR.Utilities
{
    public class DatabaseHelper
    {
        /// <summary>
        /// Sends the new field values plus eleven bool flags, one for each field ending in DaANPR,
        /// to the stored procedure; rUtente, rPagante and dataNascita may be null.
        /// </summary>
        public void RegistraModifica(int? rUtente, int? rPagante, string changedBy, string applicativo, string codiceFiscale,
          string cognome, string nome, string sesso, DateTime? dataNascita, string provinciaNascita,
          string cittaNascita, string indirizzoResidenza, string capResidenza, string provinciaResidenza,
          string cittaResidenza, bool codiceFiscaleDaANPR, bool cognomeDaANPR, bool nomeDaANPR, bool sessoDaANPR, bool provinciaNascitaDaANPR,
          bool cittaNascitaDaANPR, bool indirizzoResidenzaDaANPR, bool capResidenzaDaANPR, bool provinciaResidenzaDaANPR,
          bool cittaResidenzaDaANPR, bool dataNascitaDaANPR, string connectionString)
        {
            // Arguments are positional, so the order of the 26 placeholders must match the
            // procedure's parameter order. The order of the AddWithValue calls below does not
            // matter, because parameters bind by name to the placeholders. DATA_NASCITA sits 15th,
            // after APPLICATIVO.
            string sql = @"EXEC dbo.usp_InsertModificheANPR @R_UTENTE,@R_PAGANTE,@CODICE_FISCALE,@COGNOME,@NOME,@SESSO,@PROVINCIA_NASCITA,@CITTA_NASCITA,
	                                                        @INDIRIZZO_RESIDENZA,@CAP_RESIDENZA,@PROVINCIA_RESIDENZA,@CITTA_RESIDENZA,
	                                                        @CHANGED_BY,@APPLICATIVO,@DATA_NASCITA, @CODICE_FISCALE_DA_ANPR, @COGNOME_DA_ANPR, @NOME_DA_ANPR,
                                                            @SESSO_DA_ANPR, @PROVINCIA_NASCITA_DA_ANPR, @CITTA_NASCITA_DA_ANPR,
                                                            @INDIRIZZO_RESIDENZA_DA_ANPR, @CAP_RESIDENZA_DA_ANPR, @PROVINCIA_RESIDENZA_DA_ANPR, @CITTA_RESIDENZA_DA_ANPR,
                                                            @DATA_NASCITA_DA_ANPR";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand(sql, connection))
                {
                    // AddWithValue infers each SQL type from the runtime value, so an int becomes
                    // int and a bool becomes bit.
                    cmd.Parameters.AddWithValue("@R_UTENTE", rUtente);
                    cmd.Parameters.AddWithValue("@R_PAGANTE", rPagante);
                    cmd.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale);
                    cmd.Parameters.AddWithValue("@COGNOME", cognome);
                    cmd.Parameters.AddWithValue("@NOME", nome);
                    cmd.Parameters.AddWithValue("@SESSO", sesso);
                    cmd.Parameters.AddWithValue("@PROVINCIA_NASCITA", provinciaNascita);
                    cmd.Parameters.AddWithValue("@CITTA_NASCITA", cittaNascita);
                    cmd.Parameters.AddWithValue("@INDIRIZZO_RESIDENZA", indirizzoResidenza);
                    cmd.Parameters.AddWithValue("@CAP_RESIDENZA", capResidenza);
                    cmd.Parameters.AddWithValue("@PROVINCIA_RESIDENZA", provinciaResidenza);
                    cmd.Parameters.AddWithValue("@CITTA_RESIDENZA", cittaResidenza);
                    cmd.Parameters.AddWithValue("@CHANGED_BY", changedBy);
                    cmd.Parameters.AddWithValue("@APPLICATIVO", applicativo);
                    cmd.Parameters.AddWithValue("@DATA_NASCITA", dataNascita);

                    cmd.Parameters.AddWithValue("@CODICE_FISCALE_DA_ANPR", codiceFiscaleDaANPR);
                    cmd.Parameters.AddWithValue("@COGNOME_DA_ANPR", cognomeDaANPR);
                    cmd.Parameters.AddWithValue("@NOME_DA_ANPR", nomeDaANPR);
                    cmd.Parameters.AddWithValue("@SESSO_DA_ANPR", sessoDaANPR);
                    cmd.Parameters.AddWithValue("@PROVINCIA_NASCITA_DA_ANPR", provinciaNascitaDaANPR);
                    cmd.Parameters.AddWithValue("@CITTA_NASCITA_DA_ANPR", cittaNascitaDaANPR);
                    cmd.Parameters.AddWithValue("@INDIRIZZO_RESIDENZA_DA_ANPR", indirizzoResidenzaDaANPR);
                    cmd.Parameters.AddWithValue("@CAP_RESIDENZA_DA_ANPR", capResidenzaDaANPR);
                    cmd.Parameters.AddWithValue("@PROVINCIA_RESIDENZA_DA_ANPR", provinciaResidenzaDaANPR);
                    cmd.Parameters.AddWithValue("@CITTA_RESIDENZA_DA_ANPR", cittaResidenzaDaANPR);
                    cmd.Parameters.AddWithValue("@DATA_NASCITA_DA_ANPR", dataNascitaDaANPR);
                    // A parameter whose Value is null is sent as not supplied and the call fails;
                    // DBNull.Value sends SQL NULL instead. For example, a null rPagante becomes
                    // NULL for @R_PAGANTE.
                    foreach (SqlParameter p in cmd.Parameters)
                        if (p.Value == null) p.Value = DBNull.Value;
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        // Runs the procedure and ignores any result set; Close here and Dispose at
                        // the end of the using blocks both release the connection.
                        cmd.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one log row per lookup, with the service code such as "C021" or "C030", the
        /// fiscal code, the application, and the user as CREATED_BY.
        /// </summary>
        public void RegistraChiamataANPR(string nomeServizio, string codiceFiscale, string applicativo, string nomeUtente, string connectionString)
        {
            string sql = @"INSERT INTO SN_LOG_CHIAMATE_ANPR (SERVIZIO, CODICE_FISCALE, APPLICATIVO, CREATED_BY) VALUES (@SERVIZIO, @CODICE_FISCALE, @APPLICATIVO, @CREATED_BY)";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand(sql, connection))
                {
                    // No DBNull conversion is done here, so a null argument leaves its parameter
                    // unsupplied and the insert throws; both Manage classes catch and ignore that.
                    cmd.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale);
                    cmd.Parameters.AddWithValue("@CREATED_BY", nomeUtente);
                    cmd.Parameters.AddWithValue("@APPLICATIVO", applicativo);
                    cmd.Parameters.AddWithValue("@SERVIZIO", nomeServizio);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        cmd.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns a DataSet whose first table has at most one row: the newest SN_MODIFICHE_ANPR
        /// row for the user by CHANGED_AT, or no rows when none exists. Each of twelve fields comes
        /// as a _NEW column and an _ANPR column, 24 in all.
        /// </summary>
        public DataSet GetUltimaVariazioneUtenteRegistrata(string rUtente, string connectionString)
        {
            // When rows tie on CHANGED_AT, this query does not fix which of the tied rows TOP(1)
            // returns.
            string sql = @"SELECT TOP(1) CODICE_FISCALE_NEW, COGNOME_NEW, NOME_NEW, SESSO_NEW, DATA_NASCITA_NEW, PROVINCIA_NASCITA_NEW, CITTA_NASCITA_NEW, CODICE_STATO_NASCITA_NEW,
	                            INDIRIZZO_RESIDENZA_NEW, CAP_RESIDENZA_NEW, PROVINCIA_RESIDENZA_NEW, CITTA_RESIDENZA_NEW, CODICE_FISCALE_ANPR, COGNOME_ANPR, NOME_ANPR, SESSO_ANPR,
	                            DATA_NASCITA_ANPR, PROVINCIA_NASCITA_ANPR, CITTA_NASCITA_ANPR, CODICE_STATO_NASCITA_ANPR, INDIRIZZO_RESIDENZA_ANPR, CAP_RESIDENZA_ANPR,
	                            PROVINCIA_RESIDENZA_ANPR, CITTA_RESIDENZA_ANPR
                            FROM SN_MODIFICHE_ANPR 
                            WHERE R_UTENTE=@R_UTENTE ORDER BY CHANGED_AT DESC";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand(sql, connection))
                {
                    // rUtente is passed as a string, so the parameter is typed nvarchar; a null
                    // value leaves it unsupplied and the query throws.
                    cmd.Parameters.AddWithValue("@R_UTENTE", rUtente);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataSet ds = new DataSet();
                        // Fill puts the result in a table named "Table" and leaves the already
                        // open connection open.
                        da.Fill(ds);
                        connection.Close();

                        return ds;
                    }
                }
            }
        }

        /// <summary>
        /// Same query, columns, ordering and at-most-one-row result as
        /// GetUltimaVariazioneUtenteRegistrata, but filtered on R_PAGANTE instead of R_UTENTE.
        /// </summary>
        public DataSet GetUltimaVariazionePaganteRegistrata(string rPagante, string connectionString)
        {
            string sql = @"SELECT TOP(1) CODICE_FISCALE_NEW, COGNOME_NEW, NOME_NEW, SESSO_NEW, DATA_NASCITA_NEW, PROVINCIA_NASCITA_NEW, CITTA_NASCITA_NEW, CODICE_STATO_NASCITA_NEW,
	                            INDIRIZZO_RESIDENZA_NEW, CAP_RESIDENZA_NEW, PROVINCIA_RESIDENZA_NEW, CITTA_RESIDENZA_NEW, CODICE_FISCALE_ANPR, COGNOME_ANPR, NOME_ANPR, SESSO_ANPR,
	                            DATA_NASCITA_ANPR, PROVINCIA_NASCITA_ANPR, CITTA_NASCITA_ANPR, CODICE_STATO_NASCITA_ANPR, INDIRIZZO_RESIDENZA_ANPR, CAP_RESIDENZA_ANPR,
	                            PROVINCIA_RESIDENZA_ANPR, CITTA_RESIDENZA_ANPR
                            FROM SN_MODIFICHE_ANPR 
                            WHERE R_PAGANTE=@R_PAGANTE ORDER BY CHANGED_AT DESC";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand(sql, connection))
                {
                    // A null rPagante leaves @R_PAGANTE unsupplied and the query throws; even a
                    // NULL value would match no row under '='.
                    cmd.Parameters.AddWithValue("@R_PAGANTE", rPagante);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataSet ds = new DataSet();
                        da.Fill(ds);
                        connection.Close();

                        return ds;
                    }
                }
            }
        }
    }
}
