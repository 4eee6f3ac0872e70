/*
 * Loads and saves registration records through ADO.NET. Each read method opens its own connection
 * from the "connectionTo" setting, runs one parameterised SELECT and copies the columns into a
 * form model. The model is returned only when exactly one row matched; any other count, and any
 * exception, gives null. isConfermato answers a yes/no query against the same table. The update
 * and insert methods execute nothing: they return a ready SqlCommand bound to the caller's
 * connection and transaction, and the caller must run it, then commit or roll back.
 */
using iscrizioniNetMvc.Models;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace iscrizioniNetMvc.DB
{
    public static partial class DBSNUtenti
    {
        /// <summary>
        /// Finds the SN_ISCRIZIONI_UTENTI row whose codice_fiscale equals the given code and maps
        /// it into a ModuloUTENTE001Models, stamping it with moduloAttivo; returns null when no row
        /// or several rows match, or when the connection, query or mapping fails.
        /// </summary>
        public static ModuloUTENTE001Models getModuloUTENTE001Models(string codiceFiscale, string moduloAttivo)
        {
            // The value read here is used directly as the SqlConnection connection string; a
            // failure in Open falls to the outer catch and yields null.
            string strCon = ConfigurationHelper.getParams("connectionTo");

            ModuloUTENTE001Models risultato = new ModuloUTENTE001Models();

            using (var conn = new SqlConnection(strCon))
            {
                try
                {
                    // Column order matters: the reader below reads by ordinal, so index 0 is
                    // codice and index 13 is CITTADINANZA; adding or reordering columns means
                    // shifting every r[n] in the loop.
                    var script = @"SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,CITTA_NATALE,PROVINCIA_NATALE,sesso,data_nascita, civico, CITTADINANZA from sn_iscrizioni_utenti where codice_fiscale=@CF";
                    conn.Open();
                    using (var cmd = new SqlCommand(script.ToString(), conn))
                    {
                        try
                        {
                            // A null code is sent as an empty string rather than as a missing
                            // value, so the query still runs and simply matches rows with an empty
                            // codice_fiscale.
                            cmd.Parameters.AddWithValue("@CF", (object)codiceFiscale ?? "");
                            int numRighe = 0;
                            using (var r = cmd.ExecuteReader())
                            {
                                // Every row read overwrites the same model; with two matching rows
                                // the fields hold the last row, but the count check below then
                                // discards the model anyway.
                                while (r.Read())
                                {
                                    // codice must hold an integer; a NULL arrives as DBNull, whose
                                    // ToString gives "", and int.Parse("") throws, which the inner
                                    // catch turns into a null result.
                                    risultato.CODICE = int.Parse(r[0].ToString());

                                    // A NULL text column becomes DBNull, and DBNull.ToString()
                                    // yields an empty string, so these fields are never null after
                                    // a row is read.
                                    risultato.nome = r[1].ToString();
                                    risultato.cognome = r[2].ToString();
                                    risultato.codiceFiscale = r[3].ToString();
                                    risultato.indirizzo = r[4].ToString();
                                    risultato.cap = r[5].ToString();
                                    risultato.citta = r[6].ToString();
                                    risultato.provincia = r[7].ToString();
                                    risultato.luogoNascita = r[8].ToString();
                                    risultato.provinciaNascita = r[9].ToString();
                                    risultato.sesso = r[10].ToString();
                                    // NULL birth dates become ""; otherwise the date is formatted
                                    // with the current culture, e.g. 5 March 2001 under an Italian
                                    // culture gives "05/03/2001", and the update methods parse
                                    // that text back with the same culture.
                                    risultato.dataNascita = r[11] == DBNull.Value ? "" : Convert.ToDateTime(r[11]).ToShortDateString();
                                    risultato.civico = r[12].ToString();
                                    risultato.cittadinanza = r[13].ToString();

                                    // moduloAttivo is not read from the database; it is copied
                                    // from the argument so the caller decides which module the
                                    // form shows.
                                    risultato.moduloAttivo = moduloAttivo;

                                    numRighe++;
                                }
                            }
                            conn.Close();

                            // Exactly one row is the only success case: zero rows (unknown code)
                            // and duplicates both give null, so callers cannot tell those apart.
                            if (numRighe == 1)
                                return risultato;
                            else
                                return null;
                        }
                        catch (Exception err)
                        {
                            // Any failure while running the query or mapping a row ends here and
                            // is reported only as null; the exception is not rethrown or logged.
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception err)
                {
                    // Reached mainly when the connection cannot be opened or the command cannot be
                    // built; the result is the same null as a missing record.
                    conn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Same query, same column mapping and the same one-row rule as getModuloUTENTE001Models,
        /// but fills a ModuloUTENTE005Models; a change to either method's SELECT or ordinals has to
        /// be repeated in the other.
        /// </summary>
        public static ModuloUTENTE005Models getModuloUTENTE005Models(string codiceFiscale, string moduloAttivo)
        {
            string strCon = ConfigurationHelper.getParams("connectionTo");

            ModuloUTENTE005Models risultato = new ModuloUTENTE005Models();

            using (var conn = new SqlConnection(strCon))
            {
                try
                {
                    var script = @"SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,CITTA_NATALE,PROVINCIA_NATALE,sesso,data_nascita, civico, CITTADINANZA from sn_iscrizioni_utenti where codice_fiscale=@CF";
                    conn.Open();
                    using (var cmd = new SqlCommand(script.ToString(), conn))
                    {
                        try
                        {
                            cmd.Parameters.AddWithValue("@CF", (object)codiceFiscale ?? "");
                            int numRighe = 0;
                            using (var r = cmd.ExecuteReader())
                            {
                                while (r.Read())
                                {
                                    risultato.CODICE = int.Parse(r[0].ToString());

                                    risultato.nome = r[1].ToString();
                                    risultato.cognome = r[2].ToString();
                                    risultato.codiceFiscale = r[3].ToString();
                                    risultato.indirizzo = r[4].ToString();
                                    risultato.cap = r[5].ToString();
                                    risultato.citta = r[6].ToString();
                                    risultato.provincia = r[7].ToString();
                                    risultato.luogoNascita = r[8].ToString();
                                    risultato.provinciaNascita = r[9].ToString();
                                    risultato.sesso = r[10].ToString();
                                    risultato.dataNascita = r[11] == DBNull.Value ? "" : Convert.ToDateTime(r[11]).ToShortDateString();
                                    risultato.civico = r[12].ToString();
                                    risultato.cittadinanza = r[13].ToString();


                                    risultato.moduloAttivo = moduloAttivo;

                                    numRighe++;
                                }
                            }
                            conn.Close();

                            // As in the 001 variant, null stands for no match, several matches or
                            // any error.
                            if (numRighe == 1)
                                return risultato;
                            else
                                return null;
                        }
                        catch (Exception err)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception err)
                {
                    conn.Close();
                    return null;
                }
            }
        }


        /// <summary>
        /// Returns true when at least one SN_ISCRIZIONI_UTENTI row with this codice_fiscale has
        /// CONFERMA_ISCRIZIONE equal to 1; a false result covers both an unconfirmed or missing
        /// record and any database error.
        /// </summary>
        public static bool isConfermato(string codiceFiscaleUtente)
        {
            string strCon = ConfigurationHelper.getParams("connectionTo");

            using (var conn = new SqlConnection(strCon))
            {
                try
                {
                    // ISNULL maps a NULL CONFERMA_ISCRIZIONE to 0, so a row whose flag was never
                    // set counts as not confirmed.
                    String script = "SELECT * FROM SN_ISCRIZIONI_UTENTI where SN_ISCRIZIONI_UTENTI.codice_fiscale=@CF AND ISNULL(CONFERMA_ISCRIZIONE,0)=1 ";

                    conn.Open();
                    using (var cmd = new SqlCommand(script.ToString(), conn))
                    {
                        try
                        {
                            // Unlike the getters, the code is passed as given, without turning
                            // null into an empty string.
                            cmd.Parameters.AddWithValue("@CF", codiceFiscaleUtente);
                            using (var r = cmd.ExecuteReader())
                            {
                                int numRighe = 0;
                                // The method leaves on the first row read, so only whether a row
                                // exists matters, not how many there are.
                                while (r.Read())
                                    return true;

                                if (numRighe == 0)
                                    return false;
                            }
                            conn.Close();
                            return false;
                        }
                        catch (Exception err)
                        {
                            // Errors while running the query are reported as false,
                            // indistinguishable from an unconfirmed user.
                            conn.Close();
                            return false;
                        }
                    }

                }
                catch (Exception err)
                {
                    // A connection that cannot be opened is likewise reported as false.
                    conn.Close();
                    return false;
                }
            }
        }


        /// <summary>
        /// Looks the person up in sn_utenti instead of SN_ISCRIZIONI_UTENTI and maps the row into a
        /// ModuloUTENTE001Models; the same one-row rule applies, and null means no match, several
        /// matches or an error.
        /// </summary>
        public static ModuloUTENTE001Models getModuloUTENTE001ModelsPG(string codiceFiscale, string moduloAttivo)
        {
            string strCon = ConfigurationHelper.getParams("connectionTo");

            ModuloUTENTE001Models risultato = new ModuloUTENTE001Models();

            using (var conn = new SqlConnection(strCon))
            {
                try
                {
                    // Ordinals 8 and 9 repeat the nome column just to keep sesso at index 10 and
                    // data_nascita at 11; the loop does not read 8 or 9, so luogoNascita,
                    // provinciaNascita, civico and cittadinanza are not set by this method.
                    var script = @"SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,nome,nome,sesso,data_nascita from sn_utenti where codice_fiscale=@CF";
                    conn.Open();
                    using (var cmd = new SqlCommand(script.ToString(), conn))
                    {
                        try
                        {
                            cmd.Parameters.AddWithValue("@CF", (object)codiceFiscale ?? "");
                            int numRighe = 0;
                            using (var r = cmd.ExecuteReader())
                            {
                                while (r.Read())
                                {
                                    risultato.CODICE = int.Parse(r[0].ToString());

                                    // A NULL column comes back as DBNull rather than null, so the
                                    // value passes through the ?? and DBNull.ToString() supplies
                                    // the empty string.
                                    risultato.nome = (r[1] ?? "").ToString();
                                    risultato.cognome = (r[2] ?? "").ToString();
                                    risultato.codiceFiscale = (r[3] ?? "").ToString();
                                    risultato.indirizzo = (r[4] ?? "").ToString();
                                    risultato.cap = (r[5] ?? "").ToString();
                                    risultato.citta = (r[6] ?? "").ToString();
                                    risultato.provincia = (r[7] ?? "").ToString();
                                    risultato.sesso = (r[10] ?? "").ToString();
                                    // Same culture-dependent short-date text as in the other
                                    // getters, with "" for a NULL date.
                                    risultato.dataNascita = r[11] == DBNull.Value ? "" : Convert.ToDateTime(r[11]).ToShortDateString();

                                    risultato.moduloAttivo = moduloAttivo;

                                    numRighe++;
                                }
                            }
                            conn.Close();

                            // One matching row in sn_utenti is required; a fiscal code present
                            // twice there yields null.
                            if (numRighe == 1)
                                return risultato;
                            else
                                return null;
                        }
                        catch (Exception err)
                        {
                            conn.Close();
                            return null;
                        }
                    }


                }
                catch (Exception err)
                {
                    conn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads the sn_utenti row whose codice equals codiceUtente, including place of birth and
        /// civico, into a ModuloUTENTE001Models; moduloAttivo defaults to "block" when the caller
        /// omits it.
        /// </summary>
        public static ModuloUTENTE001Models getModuloUTENTE001ModelsPGC(string codiceUtente, string moduloAttivo = "block")
        {
            string strCon = ConfigurationHelper.getParams("connectionTo");

            ModuloUTENTE001Models risultato = new ModuloUTENTE001Models();

            using (var conn = new SqlConnection(strCon))
            {
                try
                {
                    // Keyed by codice rather than fiscal code; the ordinals 0–12 used below follow
                    // this column list, with civico at 12.
                    var script = @"SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,citta_natale,provincia_natale,sesso,data_nascita,civico from sn_utenti where codice=@CODICE";
                    conn.Open();
                    using (var cmd = new SqlCommand(script.ToString(), conn))
                    {
                        try
                        {
                            // The code is bound as a string (empty when null), so matching an
                            // integer codice column relies on the database's own conversion; a
                            // value that cannot be converted makes the query fail and the method
                            // return null.
                            cmd.Parameters.AddWithValue("@CODICE", (object)codiceUtente ?? "");
                            int numRighe = 0;
                            using (var r = cmd.ExecuteReader())
                            {
                                while (r.Read())
                                {
                                    risultato.CODICE = int.Parse(r[0].ToString());
                                    risultato.nome = (r[1] ?? "").ToString();
                                    risultato.cognome = (r[2] ?? "").ToString();
                                    risultato.codiceFiscale = (r[3] ?? "").ToString();
                                    risultato.indirizzo = (r[4] ?? "").ToString();
                                    risultato.cap = (r[5] ?? "").ToString();
                                    risultato.citta = (r[6] ?? "").ToString();
                                    risultato.provincia = (r[7] ?? "").ToString();
                                    // Birth place and birth province are read without the ??
                                    // pattern, but a NULL still becomes "" through
                                    // DBNull.ToString().
                                    risultato.luogoNascita = r[8].ToString();
                                    risultato.provinciaNascita = r[9].ToString();
                                    risultato.sesso = (r[10] ?? "").ToString();
                                    risultato.dataNascita = r[11] == DBNull.Value ? "" : Convert.ToDateTime(r[11]).ToShortDateString();
                                    risultato.civico = (r[12] ?? "").ToString();
                                    // Unlike the fiscal-code lookups, this field falls back to
                                    // "block" when no module is passed.
                                    risultato.moduloAttivo = moduloAttivo;

                                    numRighe++;
                                }
                            }
                            conn.Close();

                            // Codice is expected to identify a single row; anything other than one
                            // match gives null.
                            if (numRighe == 1)
                                return risultato;
                            else
                                return null;
                        }
                        catch (Exception err)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception err)
                {
                    conn.Close();
                    return null;
                }
            }
        }


        /// <summary>
        /// Same sn_utenti lookup by codice as getModuloUTENTE001ModelsPGC, with the same ordinals,
        /// default "block" and one-row rule, but filling a ModuloUTENTE005Models.
        /// </summary>
        public static ModuloUTENTE005Models getModuloUTENTE005ModelsPGC(string codiceUtente, string moduloAttivo = "block")
        {
            string strCon = ConfigurationHelper.getParams("connectionTo");

            ModuloUTENTE005Models risultato = new ModuloUTENTE005Models();

            using (var conn = new SqlConnection(strCon))
            {
                try
                {
                    // Kept identical to the 001 PGC query; the mapping below depends on this exact
                    // column order.
                    var script = @"SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,citta_natale,provincia_natale,sesso,data_nascita,civico from sn_utenti where codice=@CODICE";
                    conn.Open();
                    using (var cmd = new SqlCommand(script.ToString(), conn))
                    {
                        try
                        {
                            cmd.Parameters.AddWithValue("@CODICE", (object)codiceUtente ?? "");
                            int numRighe = 0;
                            using (var r = cmd.ExecuteReader())
                            {
                                while (r.Read())
                                {
                                    risultato.CODICE = int.Parse(r[0].ToString());
                                    risultato.nome = (r[1] ?? "").ToString();
                                    risultato.cognome = (r[2] ?? "").ToString();
                                    risultato.codiceFiscale = (r[3] ?? "").ToString();
                                    risultato.indirizzo = (r[4] ?? "").ToString();
                                    risultato.cap = (r[5] ?? "").ToString();
                                    risultato.citta = (r[6] ?? "").ToString();
                                    risultato.provincia = (r[7] ?? "").ToString();
                                    risultato.luogoNascita = r[8].ToString();
                                    risultato.provinciaNascita = r[9].ToString();
                                    risultato.sesso = (r[10] ?? "").ToString();
                                    risultato.dataNascita = r[11] == DBNull.Value ? "" : Convert.ToDateTime(r[11]).ToShortDateString();
                                    risultato.civico = (r[12] ?? "").ToString();
                                    risultato.moduloAttivo = moduloAttivo;

                                    numRighe++;
                                }
                            }
                            conn.Close();

                            // Null again means zero rows, several rows or a failure.
                            if (numRighe == 1)
                                return risultato;
                            else
                                return null;
                        }
                        catch (Exception err)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception err)
                {
                    conn.Close();
                    return null;
                }
            }
        }


        /// <summary>
        /// Builds, but does not execute, an UPDATE of the SN_ISCRIZIONI_UTENTI row identified by
        /// model.CODICE; returns true with the command in the out parameter, or false with command
        /// set to null if building it throws. The caller owns the connection and transaction, must
        /// have the connection open when executing, and decides whether to commit.
        /// </summary>
        public static bool updateModuloUTENTE001(ModuloUTENTE001Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // Besides the form fields, every update forces R_SOGGETTO to 'A', ISCRITTO to 'P'
                // and ULTIMA_MODIFICA to the server time, and also rewrites CODICE_FISCALE, so the
                // record's fiscal code follows whatever the model carries.
                string sql = @"UPDATE SN_ISCRIZIONI_UTENTI SET  SN_ISCRIZIONI_UTENTI.cognome=@COGNOME,  SN_ISCRIZIONI_UTENTI.nome=@NOME,  SN_ISCRIZIONI_UTENTI.indirizzo=@INDIRIZZO,  SN_ISCRIZIONI_UTENTI.cap=@CAP,  SN_ISCRIZIONI_UTENTI.citta=@CITTA,  SN_ISCRIZIONI_UTENTI.PROVINCIA=@PROVINCIA,  SN_ISCRIZIONI_UTENTI.CODICE_FISCALE=@CF,  SN_ISCRIZIONI_UTENTI.DATA_NASCITA=@DATA_NASCITA,  SN_ISCRIZIONI_UTENTI.sesso=@SESSO,  SN_ISCRIZIONI_UTENTI.CITTA_NATALE=@CITTA_NATALE,  SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE=@PROVINCIA_NATALE,  SN_ISCRIZIONI_UTENTI.NOME_COMPLETO = @NOME_COMPLETO,  SN_ISCRIZIONI_UTENTI.CIVICO = @CIVICO,  SN_ISCRIZIONI_UTENTI.R_SOGGETTO = 'A',  SN_ISCRIZIONI_UTENTI.ISCRITTO = 'P',  SN_ISCRIZIONI_UTENTI.CITTADINANZA = @CITTADINANZA,  SN_ISCRIZIONI_UTENTI.ULTIMA_MODIFICA =  GETDATE()  FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";


                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = sql;
                // Attaching the caller's transaction lets this statement commit or roll back
                // together with the caller's other commands on the same connection.
                command.Transaction = trans;

                // Null text fields are stored as empty strings, not NULL, so a cleared field
                // overwrites the column with "".
                command.Parameters.Add(new SqlParameter("@COGNOME", model.cognome ?? ""));
                command.Parameters.Add(new SqlParameter("@NOME", model.nome ?? ""));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", model.indirizzo ?? ""));
                command.Parameters.Add(new SqlParameter("@CAP", model.cap ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA", model.citta ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", model.provincia ?? ""));
                command.Parameters.Add(new SqlParameter("@CF", model.codiceFiscale ?? ""));
                // An empty or null birth date becomes NULL; otherwise the text is parsed with the
                // current culture, e.g. "05/03/2001" is 5 March under an Italian culture, and
                // unparsable text throws here, so the method returns false with no command.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", string.IsNullOrEmpty(model.dataNascita) ? (object)DBNull.Value : Convert.ToDateTime(model.dataNascita)));
                command.Parameters.Add(new SqlParameter("@SESSO", model.sesso ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", model.luogoNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NATALE", model.provinciaNascita ?? ""));
                // The full name is surname, a space, then first name, e.g. cognome "X" and nome
                // "Y" give "X Y"; the concatenation is never null, so two null parts still give a
                // single space.
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", (model.cognome + " " + model.nome) ?? ""));
                command.Parameters.Add(new SqlParameter("@CIVICO", (model.civico) ?? ""));
                // Citizenship is the one field written as a real NULL when missing, unlike the
                // other text fields, which become "".
                command.Parameters.Add(new SqlParameter("@CITTADINANZA", (model.cittadinanza != null ? (System.Data.SqlTypes.SqlString)model.cittadinanza : System.Data.SqlTypes.SqlString.Null)));

                // The WHERE clause uses this integer code; if no row has it the UPDATE affects
                // zero rows, which the caller only sees from the executed command's row count.
                command.Parameters.Add(new SqlParameter("@CODICE", model.CODICE));
            }
            catch (Exception e)
            {
                // On failure the out parameter is still assigned, as C# requires, so callers can
                // test for null as well as the return value.
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same UPDATE, parameters and forced values as updateModuloUTENTE001, taking a
        /// ModuloUTENTE005Models; both methods target SN_ISCRIZIONI_UTENTI, so the two must stay in
        /// step when columns change.
        /// </summary>
        public static bool updateModuloUTENTE005(ModuloUTENTE005Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string sql = @"UPDATE SN_ISCRIZIONI_UTENTI SET  SN_ISCRIZIONI_UTENTI.cognome=@COGNOME,  SN_ISCRIZIONI_UTENTI.nome=@NOME,  SN_ISCRIZIONI_UTENTI.indirizzo=@INDIRIZZO,  SN_ISCRIZIONI_UTENTI.cap=@CAP,  SN_ISCRIZIONI_UTENTI.citta=@CITTA,  SN_ISCRIZIONI_UTENTI.PROVINCIA=@PROVINCIA,  SN_ISCRIZIONI_UTENTI.CODICE_FISCALE=@CF,  SN_ISCRIZIONI_UTENTI.DATA_NASCITA=@DATA_NASCITA,  SN_ISCRIZIONI_UTENTI.sesso=@SESSO,  SN_ISCRIZIONI_UTENTI.CITTA_NATALE=@CITTA_NATALE,  SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE=@PROVINCIA_NATALE,  SN_ISCRIZIONI_UTENTI.NOME_COMPLETO = @NOME_COMPLETO,  SN_ISCRIZIONI_UTENTI.CIVICO = @CIVICO,  SN_ISCRIZIONI_UTENTI.R_SOGGETTO = 'A',  SN_ISCRIZIONI_UTENTI.ISCRITTO = 'P',  SN_ISCRIZIONI_UTENTI.CITTADINANZA = @CITTADINANZA,  SN_ISCRIZIONI_UTENTI.ULTIMA_MODIFICA =  GETDATE()  FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";


                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;

                command.Parameters.Add(new SqlParameter("@COGNOME", model.cognome ?? ""));
                command.Parameters.Add(new SqlParameter("@NOME", model.nome ?? ""));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", model.indirizzo ?? ""));
                command.Parameters.Add(new SqlParameter("@CAP", model.cap ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA", model.citta ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", model.provincia ?? ""));
                command.Parameters.Add(new SqlParameter("@CF", model.codiceFiscale ?? ""));
                // As in the 001 update, a non-empty birth date that does not parse under the
                // current culture makes this method return false.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", string.IsNullOrEmpty(model.dataNascita) ? (object)DBNull.Value : Convert.ToDateTime(model.dataNascita)));
                command.Parameters.Add(new SqlParameter("@SESSO", model.sesso ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", model.luogoNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NATALE", model.provinciaNascita ?? ""));
                // Built the same way as in the 001 update: "cognome nome", never null.
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", (model.cognome + " " + model.nome) ?? ""));
                command.Parameters.Add(new SqlParameter("@CIVICO", (model.civico) ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTADINANZA", (model.cittadinanza != null ? (System.Data.SqlTypes.SqlString)model.cittadinanza : System.Data.SqlTypes.SqlString.Null)));


                command.Parameters.Add(new SqlParameter("@CODICE", model.CODICE));
            }
            catch (Exception e)
            {
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds, but does not execute, an INSERT of a new SN_ISCRIZIONI_UTENTI row from the
        /// model, bound to the caller's connection and transaction; returns false with a null
        /// command when building fails.
        /// </summary>
        public static bool insertModuloUTENTE001(ModuloUTENTE001Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // The caller must supply codice, which the table does not generate here; the
                // server fills DATA_ISCRIZIONE with the current time and GUID_ISCRIZIONE with a
                // fresh NEWID(), and R_SOGGETTO and ISCRITTO start as 'A' and 'P', the same values
                // the updates set.
                string sql = @"INSERT INTO SN_ISCRIZIONI_UTENTI (  SN_ISCRIZIONI_UTENTI.codice,  SN_ISCRIZIONI_UTENTI.cognome,  SN_ISCRIZIONI_UTENTI.nome,  SN_ISCRIZIONI_UTENTI.indirizzo,  SN_ISCRIZIONI_UTENTI.cap,  SN_ISCRIZIONI_UTENTI.citta,  SN_ISCRIZIONI_UTENTI.PROVINCIA,  SN_ISCRIZIONI_UTENTI.CODICE_FISCALE,  SN_ISCRIZIONI_UTENTI.DATA_NASCITA,  SN_ISCRIZIONI_UTENTI.sesso,  SN_ISCRIZIONI_UTENTI.CITTA_NATALE,  SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE,  SN_ISCRIZIONI_UTENTI.R_PAGANTE,  SN_ISCRIZIONI_UTENTI.NOME_COMPLETO,  
                SN_ISCRIZIONI_UTENTI.R_SOGGETTO,  
                SN_ISCRIZIONI_UTENTI.ISCRITTO,  
                SN_ISCRIZIONI_UTENTI.DATA_ISCRIZIONE,  
                SN_ISCRIZIONI_UTENTI.CIVICO,  
                SN_ISCRIZIONI_UTENTI.GUID_ISCRIZIONE, 
                SN_ISCRIZIONI_UTENTI.CITTADINANZA
                ) 
 VALUES ( @CODICE,@COGNOME,@NOME,@INDIRIZZO,@CAP,@CITTA,@PROVINCIA,@CF,@DATA_NASCITA,@SESSO,@CITTA_NATALE,@PROVINCIA_NATALE,@R_PAGANTE,@NOME_COMPLETO,'A','P',     
GETDATE(),@CIVICO, NEWID() , @CITTADINANZA )";


                // The command shares the caller's connection and transaction, so the insert
                // becomes permanent only when the caller commits.
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;

                // Unlike the updates, a null text field here is inserted as a real NULL via
                // SqlString.Null, not as an empty string.
                command.Parameters.Add(new SqlParameter("@COGNOME", (model.cognome != null ? (System.Data.SqlTypes.SqlString)model.cognome : System.Data.SqlTypes.SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@NOME", (model.nome != null ? (System.Data.SqlTypes.SqlString)model.nome : System.Data.SqlTypes.SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", (model.indirizzo != null ? (System.Data.SqlTypes.SqlString)model.indirizzo : System.Data.SqlTypes.SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CAP", (model.cap != null ? (System.Data.SqlTypes.SqlString)model.cap : System.Data.SqlTypes.SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CITTA", (model.citta != null ? (System.Data.SqlTypes.SqlString)model.citta : System.Data.SqlTypes.SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", (model.provincia != null ? (System.Data.SqlTypes.SqlString)model.provincia : System.Data.SqlTypes.SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CF", (model.codiceFiscale != null ? (System.Data.SqlTypes.SqlString)model.codiceFiscale : System.Data.SqlTypes.SqlString.Null)));
                // The birth date is sent as text, not parsed with Convert.ToDateTime as in the
                // updates, so any conversion happens on the server side.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", (model.dataNascita != null ? (System.Data.SqlTypes.SqlString)model.dataNascita : System.Data.SqlTypes.SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@SESSO", (model.sesso != null ? (System.Data.SqlTypes.SqlString)model.sesso : System.Data.SqlTypes.SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", (model.luogoNascita != null ? (System.Data.SqlTypes.SqlString)model.luogoNascita : System.Data.SqlTypes.SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NATALE", (model.provinciaNascita != null ? (System.Data.SqlTypes.SqlString)model.provinciaNascita : System.Data.SqlTypes.SqlString.Null)));

                // R_PAGANTE is passed as the model holds it; it is the only column in the insert
                // that is not also set by the update statements.
                command.Parameters.Add(new SqlParameter("@R_PAGANTE", model.rPagante));

                command.Parameters.Add(new SqlParameter("@CITTADINANZA", (model.cittadinanza != null ? (System.Data.SqlTypes.SqlString)model.cittadinanza : System.Data.SqlTypes.SqlString.Null)));


                // Parameters are matched by name, so the order they are added need not follow the
                // VALUES list; the full name is "cognome nome" and is never NULL, because the
                // concatenation always yields a string.
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", (model.cognome + " " + model.nome) != null ? (System.Data.SqlTypes.SqlString)(model.cognome + " " + model.nome) : System.Data.SqlTypes.SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CIVICO", (model.civico) != null ? (System.Data.SqlTypes.SqlString)(model.civico) : System.Data.SqlTypes.SqlString.Null));


                // This integer becomes the new row's codice and is the key the update methods
                // later use in their WHERE clause.
                command.Parameters.Add(new SqlParameter("@CODICE", model.CODICE));
            }
            catch (Exception e)
            {
                // Any exception while preparing the parameters ends here: the caller gets false
                // and a null command and has nothing to execute.
                command = null;
                return false;
            }

            return true;
        }
    }
}
