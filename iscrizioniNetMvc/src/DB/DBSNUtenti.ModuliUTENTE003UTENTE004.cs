/*
 * Reads and writes the personal-data records behind the UTENTE003 and UTENTE004 forms in the SQL
 * Server tables sn_iscrizioni_utenti and sn_utenti. Each get method opens its own connection from
 * the "connectionTo" setting and runs one parameterised SELECT. It copies the matching row by
 * column position into a new model stamped with the caller's moduloAttivo. It returns null when
 * zero or several rows match or when anything throws. The update and insert builders run no SQL:
 * they return a command bound to a connection and transaction the caller supplies, and the caller
 * executes it and commits or rolls back. Birth dates are written with ToShortDateString and read
 * back with Convert.ToDateTime, both in the current culture.
 */
using System;
using iscrizioniNetMvc.Models;
using System.Data;
using System.Data.SqlClient;

namespace iscrizioniNetMvc.DB
{
    public static partial class DBSNUtenti
    {
        /// <summary>
        /// Looks up a row of sn_iscrizioni_utenti by codice_fiscale and maps its fourteen columns
        /// by index into a ModuloUTENTE003Models. Returns the model only when exactly one row
        /// matches. No match, several matches, a failed open and any conversion error all yield
        /// null, so callers cannot tell these cases apart.
        /// </summary>
        public static ModuloUTENTE003Models getModuloUTENTE003Models(string codiceFiscale, string moduloAttivo)
        {

            string connectionString = ConfigurationHelper.getParams("connectionTo");
            // Created before the query and filled in place for every row read; with several rows
            // its fields end up holding the last row's values, but the count check discards it.
            ModuloUTENTE003Models myClass = new ModuloUTENTE003Models();

            using (SqlConnection dbConn = new SqlConnection(connectionString))
            {
                try
                {

                    // The reader below addresses these columns by index 0 to 13, so inserting or
                    // reordering a column here shifts every mapping after it.
                    string qry = "SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,CITTA_NATALE,PROVINCIA_NATALE,sesso,data_nascita,r_fascia, CITTADINANZA from sn_iscrizioni_utenti where codice_fiscale=@codiceFiscale";


                    dbConn.Open();
                    using (SqlCommand dbCmd = new SqlCommand(qry.ToString(), dbConn))
                    {
                        try
                        {
                            // A null argument is sent as an empty string rather than DBNull, so
                            // the WHERE clause compares codice_fiscale with '' and the result is
                            // null unless exactly one row stores that empty value.
                            dbCmd.Parameters.AddWithValue("@codiceFiscale", codiceFiscale ?? "");
                            int nRecord = 0;
                            using (IDataReader dbReader = dbCmd.ExecuteReader())
                            {
                                while (dbReader.Read())
                                {

                                    // int.Parse works on the text form of codice; a NULL codice
                                    // would give "" and throw FormatException, which the inner
                                    // catch turns into a null result.
                                    myClass.CODICE = int.Parse(dbReader[0].ToString());
                                    // For a NULL column the reader returns DBNull, whose ToString
                                    // is an empty string, so missing text fields become "" rather
                                    // than null.
                                    myClass.nome = dbReader[1].ToString();
                                    myClass.cognome = dbReader[2].ToString();
                                    myClass.codiceFiscale = dbReader[3].ToString();
                                    myClass.indirizzo = dbReader[4].ToString();
                                    myClass.cap = dbReader[5].ToString();
                                    myClass.citta = dbReader[6].ToString();
                                    myClass.provincia = dbReader[7].ToString();
                                    myClass.luogoNascita = dbReader[8].ToString();
                                    myClass.provinciaNascita = dbReader[9].ToString();
                                    myClass.sesso = dbReader[10].ToString();
                                    // Example: a stored 1990-03-15 under an it-IT culture becomes
                                    // "15/03/1990", and NULL becomes "". The update parses this
                                    // text with Convert.ToDateTime, so reading and saving must run
                                    // under the same culture for the date to round-trip.
                                    myClass.dataNascita = dbReader[11] == DBNull.Value ? "" : Convert.ToDateTime(dbReader[11]).ToShortDateString();
                                    myClass.rFascia = dbReader[12].ToString();
                                    myClass.cittadinanza = dbReader[13].ToString();
                                    // moduloAttivo is not read from the database; the argument is
                                    // copied into the model for each row.
                                    myClass.moduloAttivo = moduloAttivo;
                                    nRecord++;
                                }
                            }

                            // The using block disposes the connection as well; calling Close on an
                            // already closed SqlConnection does nothing.
                            dbConn.Close();
                            // nRecord counts every row read: 0 means no match and 2 or more means
                            // codice_fiscale is repeated in the table; both return null even
                            // though myClass was filled.
                            if (nRecord != 1)
                                return null;
                            else
                                return myClass;
                        }
                        catch (Exception ex)
                        {
                            // Catches failures during execution and mapping, such as int.Parse or
                            // Convert.ToDateTime on unexpected data; the exception is dropped and
                            // null returned.
                            dbConn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The outer handler covers dbConn.Open and command creation, for example an
                    // unreachable server or a bad connection string, and also ends in null.
                    dbConn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Variant of the lookup above that reads sn_utenti instead of sn_iscrizioni_utenti, still
        /// matched by codice_fiscale. It fills address, sex, birth date, rFascia and civico, but
        /// leaves luogoNascita, provinciaNascita and cittadinanza at the model's defaults. The
        /// single-row rule and the null-on-error behaviour are the same.
        /// </summary>
        public static ModuloUTENTE003Models getModuloUTENTE003ModelsPG(string codiceFiscale, string moduloAttivo)
        {

            string connectionString = ConfigurationHelper.getParams("connectionTo");
            ModuloUTENTE003Models myClass = new ModuloUTENTE003Models();

            using (SqlConnection dbConn = new SqlConnection(connectionString))
            {
                try
                {

                    // Positions 8 and 9 select nome again and are never read, which leaves sesso
                    // at 10 and data_nascita at 11 as in the query above; index 13 here is civico,
                    // not CITTADINANZA.
                    string qry = "SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,nome,nome,sesso,data_nascita,r_fascia,civico from sn_utenti where codice_fiscale=@codiceFiscale";

                    dbConn.Open();
                    using (SqlCommand dbCmd = new SqlCommand(qry.ToString(), dbConn))
                    {
                        try
                        {
                            dbCmd.Parameters.AddWithValue("@codiceFiscale", codiceFiscale ?? "");
                            int nRecord = 0;
                            using (IDataReader dbReader = dbCmd.ExecuteReader())
                            {
                                while (dbReader.Read())
                                {

                                    myClass.CODICE = int.Parse(dbReader[0].ToString());
                                    // A NULL column still arrives as DBNull, whose ToString gives
                                    // "", so NULL text ends up as an empty string here too.
                                    myClass.nome = (dbReader[1] ?? "").ToString();
                                    myClass.cognome = (dbReader[2] ?? "").ToString();
                                    myClass.codiceFiscale = (dbReader[3] ?? "").ToString();
                                    myClass.indirizzo = (dbReader[4] ?? "").ToString();
                                    myClass.cap = (dbReader[5] ?? "").ToString();
                                    myClass.citta = (dbReader[6] ?? "").ToString();
                                    myClass.provincia = (dbReader[7] ?? "").ToString();
                                    myClass.sesso = (dbReader[10] ?? "").ToString();
                                    myClass.dataNascita = dbReader[11] == DBNull.Value ? "" : Convert.ToDateTime(dbReader[11]).ToShortDateString();
                                    myClass.rFascia = (dbReader[12] ?? "").ToString();
                                    myClass.civico = (dbReader[13] ?? "").ToString();
                                    myClass.moduloAttivo = moduloAttivo;
                                    nRecord++;
                                }
                            }

                            dbConn.Close();
                            // As in the sn_iscrizioni_utenti lookup, anything other than exactly
                            // one matching row gives null.
                            if (nRecord != 1)
                                return null;
                            else
                                return myClass;
                        }
                        catch (Exception ex)
                        {
                            dbConn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    dbConn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads sn_utenti by its codice key instead of codice_fiscale. It fills every UTENTE003
        /// field except cittadinanza, including the birthplace columns that the codice_fiscale
        /// variant skips. moduloAttivo is "block" when the caller omits it.
        /// </summary>
        public static ModuloUTENTE003Models getModuloUTENTE003ModelsPGC(string codiceUtente, string moduloAttivo = "block")
        {

            string connectionString = ConfigurationHelper.getParams("connectionTo");
            ModuloUTENTE003Models myClass = new ModuloUTENTE003Models();

            using (SqlConnection dbConn = new SqlConnection(connectionString))
            {
                try
                {

                    string qry = "SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,citta_natale,provincia_natale,sesso,data_nascita,r_fascia,civico from sn_utenti where codice=@codiceUtente";

                    dbConn.Open();
                    using (SqlCommand dbCmd = new SqlCommand(qry.ToString(), dbConn))
                    {
                        try
                        {
                            // codiceUtente is sent as a string parameter, so any conversion to the
                            // type of the codice column is done by SQL Server; a null argument
                            // becomes an empty string.
                            dbCmd.Parameters.AddWithValue("@codiceUtente", codiceUtente ?? "");
                            int nRecord = 0;
                            using (IDataReader dbReader = dbCmd.ExecuteReader())
                            {
                                while (dbReader.Read())
                                {

                                    myClass.CODICE = int.Parse(dbReader[0].ToString());
                                    myClass.nome = (dbReader[1] ?? "").ToString();
                                    myClass.cognome = (dbReader[2] ?? "").ToString();
                                    myClass.codiceFiscale = (dbReader[3] ?? "").ToString();
                                    myClass.indirizzo = (dbReader[4] ?? "").ToString();
                                    myClass.cap = (dbReader[5] ?? "").ToString();
                                    myClass.citta = (dbReader[6] ?? "").ToString();
                                    myClass.provincia = (dbReader[7] ?? "").ToString();
                                    // Birthplace fields use plain ToString; a NULL still becomes
                                    // "" through DBNull.ToString.
                                    myClass.luogoNascita = dbReader[8].ToString();
                                    myClass.provinciaNascita = dbReader[9].ToString();
                                    myClass.sesso = (dbReader[10] ?? "").ToString();
                                    myClass.dataNascita = dbReader[11] == DBNull.Value ? "" : Convert.ToDateTime(dbReader[11]).ToShortDateString();
                                    myClass.rFascia = (dbReader[12] ?? "").ToString();
                                    myClass.civico = (dbReader[13] ?? "").ToString();
                                    myClass.moduloAttivo = moduloAttivo;
                                    nRecord++;
                                }
                            }

                            dbConn.Close();
                            if (nRecord != 1)
                                return null;
                            else
                                return myClass;
                        }
                        catch (Exception ex)
                        {
                            dbConn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    dbConn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds, but does not execute, an UPDATE of the sn_iscrizioni_utenti row selected by
        /// model.CODICE. The command is tied to the caller's connection and transaction, so the
        /// caller runs it and commits or rolls back together with its other statements. Returns
        /// true with the command in the out parameter. Returns false with command null when
        /// building throws, for example on a null model or an unparseable dataNascita.
        /// </summary>
        public static bool updateModuloUTENTE003(ModuloUTENTE003Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {

            try
            {
                // Each @name in this text must have a matching parameter added below, or the
                // statement fails when it is executed.
                string qry = "UPDATE SN_ISCRIZIONI_UTENTI SET ";
                qry += " SN_ISCRIZIONI_UTENTI.cognome=@COGNOME,";
                qry += " SN_ISCRIZIONI_UTENTI.nome=@NOME,";
                qry += " SN_ISCRIZIONI_UTENTI.indirizzo=@INDIRIZZO,";
                qry += " SN_ISCRIZIONI_UTENTI.cap=@CAP,";
                qry += " SN_ISCRIZIONI_UTENTI.citta=@CITTA,";
                qry += " SN_ISCRIZIONI_UTENTI.PROVINCIA=@PROVINCIA,";
                qry += " SN_ISCRIZIONI_UTENTI.CODICE_FISCALE=@CF,";
                qry += " SN_ISCRIZIONI_UTENTI.DATA_NASCITA=@DATA_NASCITA,";
                qry += " SN_ISCRIZIONI_UTENTI.sesso=@SESSO,";
                qry += " SN_ISCRIZIONI_UTENTI.CITTA_NATALE=@CITTA_NATALE,";
                qry += " SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE=@PROVINCIA_NATALE,";
                qry += " SN_ISCRIZIONI_UTENTI.R_FASCIA=@R_FASCIA,";
                qry += " SN_ISCRIZIONI_UTENTI.NOME_COMPLETO = @NOME_COMPLETO,";
                qry += " SN_ISCRIZIONI_UTENTI.CIVICO = @CIVICO,";
                // Saving the form sets R_SOGGETTO to 'A' and ISCRITTO to 'P' whatever they held
                // before, and stamps ULTIMA_MODIFICA with the server clock.
                qry += " SN_ISCRIZIONI_UTENTI.R_SOGGETTO = 'A', ";
                qry += " SN_ISCRIZIONI_UTENTI.ISCRITTO = 'P', ";
                qry += " SN_ISCRIZIONI_UTENTI.CITTADINANZA = @CITTADINANZA, ";
                qry += "  SN_ISCRIZIONI_UTENTI.ULTIMA_MODIFICA =  GETDATE() ";
                // The T-SQL UPDATE ... FROM form names the same table, so it acts as a plain
                // UPDATE filtered by CODICE; if no row has that CODICE, nothing changes and no
                // error is raised.
                qry += " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";

                // A new command is created on each call, and the caller receives and owns it.
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = qry;
                command.Transaction = trans;

                // Missing text fields are written as empty strings, not NULL, so saving a model
                // whose field is null overwrites the stored value with "".
                command.Parameters.Add(new SqlParameter("@COGNOME", model.cognome ?? ""));
                command.Parameters.Add(new SqlParameter("@NOME", model.nome ?? ""));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", model.indirizzo ?? ""));
                command.Parameters.Add(new SqlParameter("@CAP", model.cap ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA", model.citta ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", model.provincia ?? ""));
                command.Parameters.Add(new SqlParameter("@CF", model.codiceFiscale ?? ""));
                // An empty or null date stores NULL; otherwise the text is parsed in the current
                // culture, e.g. "15/03/1990" under it-IT becomes 15 March 1990. Text that does not
                // parse throws FormatException, caught below, and the method returns false.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", string.IsNullOrEmpty(model.dataNascita) ? (object)DBNull.Value : Convert.ToDateTime(model.dataNascita)));
                command.Parameters.Add(new SqlParameter("@SESSO", model.sesso ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", model.luogoNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NATALE", model.provinciaNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@R_FASCIA", model.rFascia ?? ""));
                // Joining with + turns a null part into an empty string, so the result is never
                // null: cognome "A" with nome null gives "A ", and two nulls give a single space.
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", ((model.cognome + " " + model.nome) ?? "")));
                command.Parameters.Add(new SqlParameter("@CIVICO", model.civico?? ""));
                command.Parameters.Add(new SqlParameter("@CITTADINANZA", model.cittadinanza ?? ""));

                // CODICE is only the WHERE key, not a SET column; the model's int value is passed.
                command.Parameters.Add(new SqlParameter("@CODICE", model.CODICE));
            }
            catch (Exception ex)
            {
                // The language requires the out parameter to be assigned on every path; null tells
                // the caller there is nothing to execute.
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds, without executing, an INSERT of a new sn_iscrizioni_utenti row on the caller's
        /// connection and transaction, with the same ownership and true/false contract as the
        /// update. codice is taken from model.CODICE rather than generated here, so the caller
        /// supplies the key.
        /// </summary>
        public static bool insertModuloUTENTE003(ModuloUTENTE003Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {

            try
            {
                string qry = "INSERT INTO SN_ISCRIZIONI_UTENTI ( ";
                qry += " SN_ISCRIZIONI_UTENTI.codice, ";
                qry += " SN_ISCRIZIONI_UTENTI.cognome, ";
                qry += " SN_ISCRIZIONI_UTENTI.nome, ";
                qry += " SN_ISCRIZIONI_UTENTI.indirizzo, ";
                qry += " SN_ISCRIZIONI_UTENTI.cap, ";
                qry += " SN_ISCRIZIONI_UTENTI.citta, ";
                qry += " SN_ISCRIZIONI_UTENTI.PROVINCIA, ";
                qry += " SN_ISCRIZIONI_UTENTI.CODICE_FISCALE, ";
                qry += " SN_ISCRIZIONI_UTENTI.DATA_NASCITA, ";
                qry += " SN_ISCRIZIONI_UTENTI.sesso, ";
                qry += " SN_ISCRIZIONI_UTENTI.CITTA_NATALE, ";
                qry += " SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE, ";
                qry += " SN_ISCRIZIONI_UTENTI.R_PAGANTE, ";
                qry += " SN_ISCRIZIONI_UTENTI.R_FASCIA,  ";
                qry += " SN_ISCRIZIONI_UTENTI.NOME_COMPLETO,  ";
                qry += " SN_ISCRIZIONI_UTENTI.R_SOGGETTO,  ";
                qry += " SN_ISCRIZIONI_UTENTI.ISCRITTO,  ";
                qry += " SN_ISCRIZIONI_UTENTI.DATA_ISCRIZIONE,  ";
                qry += " SN_ISCRIZIONI_UTENTI.CIVICO,  ";
                qry += " SN_ISCRIZIONI_UTENTI.GUID_ISCRIZIONE, ";
                qry += " SN_ISCRIZIONI_UTENTI.CITTADINANZA ) ";
                qry += " VALUES ( ";
                // The VALUES list is positional: its order must match the column list above, so a
                // new column needs its value at the same position.
                qry += "@CODICE,";
                qry += "@COGNOME,";
                qry += "@NOME,";
                qry += "@INDIRIZZO,";
                qry += "@CAP,";
                qry += "@CITTA,";
                qry += "@PROVINCIA,";
                qry += "@CF,";
                qry += "@DATA_NASCITA,";
                qry += "@SESSO,";
                qry += "@CITTA_NATALE,";
                qry += "@PROVINCIA_NATALE,";
                qry += "@R_PAGANTE,";
                qry += "@R_FASCIA,";
                qry += "@NOME_COMPLETO,";
                // The remaining values are constants and server functions: R_SOGGETTO 'A',
                // ISCRITTO 'P', DATA_ISCRIZIONE from GETDATE() and GUID_ISCRIZIONE from NEWID(), a
                // new uniqueidentifier per row.
                qry += "'A',";
                qry += "'P', GETDATE(), @CIVICO, NEWID(), @CITTADINANZA )";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = qry;
                command.Transaction = trans;

                // Unlike the update, the ?? expression has type SqlString and a null string
                // becomes SqlString.Null, so missing fields are stored as database NULL rather
                // than "".
                command.Parameters.Add(new SqlParameter("@COGNOME", model.cognome ?? (System.Data.SqlTypes.SqlString)null));
                command.Parameters.Add(new SqlParameter("@NOME", model.nome ?? (System.Data.SqlTypes.SqlString)null));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", model.indirizzo ?? (System.Data.SqlTypes.SqlString)null));
                command.Parameters.Add(new SqlParameter("@CAP", model.cap ?? (System.Data.SqlTypes.SqlString)null));
                command.Parameters.Add(new SqlParameter("@CITTA", model.citta ?? (System.Data.SqlTypes.SqlString)null));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", model.provincia ?? (System.Data.SqlTypes.SqlString)null));
                command.Parameters.Add(new SqlParameter("@CF", model.codiceFiscale ?? (System.Data.SqlTypes.SqlString)null));
                // The birth date goes as text, unconverted here. Any conversion to the
                // DATA_NASCITA column type therefore happens on SQL Server under its session date
                // settings, not in the application culture.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", model.dataNascita ?? (System.Data.SqlTypes.SqlString)null));
                command.Parameters.Add(new SqlParameter("@SESSO", model.sesso ?? (System.Data.SqlTypes.SqlString)null));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", model.luogoNascita ?? (System.Data.SqlTypes.SqlString)null));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NATALE", model.provinciaNascita ?? (System.Data.SqlTypes.SqlString)null));
                // rPagante is passed as is, with no null handling; it fills R_PAGANTE, a column
                // the update does not touch.
                command.Parameters.Add(new SqlParameter("@R_PAGANTE", model.rPagante));
                command.Parameters.Add(new SqlParameter("@R_FASCIA", model.rFascia ?? (System.Data.SqlTypes.SqlString)null));
                // The concatenation is never null, so NOME_COMPLETO gets text even when both names
                // are missing: a single space.
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", ((model.cognome + " " + model.nome) ?? (System.Data.SqlTypes.SqlString)null)));
                command.Parameters.Add(new SqlParameter("@CIVICO", model.civico ?? (System.Data.SqlTypes.SqlString)null));
                command.Parameters.Add(new SqlParameter("@CITTADINANZA", model.cittadinanza ?? (System.Data.SqlTypes.SqlString)null));
                // SqlClient matches parameters by name, so their order here need not follow the
                // VALUES list.
                command.Parameters.Add(new SqlParameter("@CODICE", model.CODICE));
            }
            catch (Exception ex)
            {
                command = null;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Lookup for the UTENTE004 form: reads sn_iscrizioni_utenti by codice_fiscale like the
        /// UTENTE003 version but without r_fascia. It adds the legge10492 and affidamento_familiare
        /// flags plus civico and cittadinanza. Same contract: one matching row gives a filled
        /// model, anything else or any exception gives null.
        /// </summary>
        public static ModuloUTENTE004Models getModuloUTENTE004Models(string codiceFiscale, string moduloAttivo)
        {

            string connectionString = ConfigurationHelper.getParams("connectionTo");
            ModuloUTENTE004Models myClass = new ModuloUTENTE004Models();

            using (SqlConnection dbConn = new SqlConnection(connectionString))
            {
                try
                {

                    // Indexes 0 to 11 match the UTENTE003 query; 12 and 13 are the two flags, 14
                    // is civico and 15 is CITTADINANZA.
                    string qry = "SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,CITTA_NATALE,PROVINCIA_NATALE,sesso,data_nascita,legge10492,affidamento_familiare,civico,CITTADINANZA from sn_iscrizioni_utenti where codice_fiscale=@codiceFiscale";

                    dbConn.Open();
                    using (SqlCommand dbCmd = new SqlCommand(qry.ToString(), dbConn))
                    {
                        try
                        {
                            dbCmd.Parameters.AddWithValue("@codiceFiscale", codiceFiscale ?? "");
                            int nRecord = 0;
                            using (IDataReader dbReader = dbCmd.ExecuteReader())
                            {
                                while (dbReader.Read())
                                {

                                    myClass.CODICE = int.Parse(dbReader[0].ToString());
                                    myClass.nome = dbReader[1].ToString();
                                    myClass.cognome = dbReader[2].ToString();
                                    myClass.codiceFiscale = dbReader[3].ToString();
                                    myClass.indirizzo = dbReader[4].ToString();
                                    myClass.cap = dbReader[5].ToString();
                                    myClass.citta = dbReader[6].ToString();
                                    myClass.provincia = dbReader[7].ToString();
                                    myClass.luogoNascita = dbReader[8].ToString();
                                    myClass.provinciaNascita = dbReader[9].ToString();
                                    myClass.sesso = dbReader[10].ToString();
                                    myClass.dataNascita = dbReader[11] == DBNull.Value ? "" : Convert.ToDateTime(dbReader[11]).ToShortDateString();
                                    bool attachTest;
                                    // The assignment stores TryParse's success result, replacing
                                    // the parsed value written through out, so the branch runs
                                    // whenever the text parses. A bit column reads as "True" or
                                    // "False" and parses; NULL reads as "" and fails, leaving
                                    // legge104 at the model's default.
                                    attachTest = bool.TryParse(dbReader[12].ToString(), out attachTest);
                                    if (attachTest)
                                    {
                                        myClass.legge104 = bool.Parse(dbReader[12].ToString());
                                    }
                                    // This call keeps only the out value, the parsed boolean
                                    // itself. The branch therefore runs only when
                                    // affidamento_familiare parses to true; for "False" or NULL,
                                    // inAffidamento stays at the model's default.
                                    bool.TryParse(dbReader[13].ToString(), out attachTest);
                                    if (attachTest)
                                    {
                                        myClass.inAffidamento = bool.Parse(dbReader[13].ToString());
                                    }
                                    myClass.civico = dbReader[14].ToString();
                                    myClass.cittadinanza = dbReader[15].ToString();

                                    myClass.moduloAttivo = moduloAttivo;
                                    nRecord++;
                                }
                            }

                            dbConn.Close();
                            if (nRecord != 1)
                                return null;
                            else
                                return myClass;
                        }
                        catch (Exception ex)
                        {
                            dbConn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    dbConn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// sn_utenti variant of the UTENTE004 lookup by codice_fiscale. It fills only the identity,
        /// address, sex and birth-date fields. Birthplace, the two flags, civico and cittadinanza
        /// stay at the model's defaults.
        /// </summary>
        public static ModuloUTENTE004Models getModuloUTENTE004ModelsPG(string codiceFiscale, string moduloAttivo)
        {

            string connectionString = ConfigurationHelper.getParams("connectionTo");
            ModuloUTENTE004Models myClass = new ModuloUTENTE004Models();

            using (SqlConnection dbConn = new SqlConnection(connectionString))
            {
                try
                {

                    // Indexes 8, 9, 12 and 13 select nome again and are never read, which leaves
                    // sesso at 10 and data_nascita at 11.
                    string qry = "SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,nome,nome,sesso,data_nascita,nome,nome from sn_utenti where codice_fiscale=@codiceFiscale";

                    dbConn.Open();
                    using (SqlCommand dbCmd = new SqlCommand(qry.ToString(), dbConn))
                    {
                        try
                        {
                            dbCmd.Parameters.AddWithValue("@codiceFiscale", codiceFiscale ?? "");
                            int nRecord = 0;
                            using (IDataReader dbReader = dbCmd.ExecuteReader())
                            {
                                while (dbReader.Read())
                                {

                                    myClass.CODICE = int.Parse(dbReader[0].ToString());
                                    myClass.nome = (dbReader[1] ?? "").ToString();
                                    myClass.cognome = (dbReader[2] ?? "").ToString();
                                    myClass.codiceFiscale = (dbReader[3] ?? "").ToString();
                                    myClass.indirizzo = (dbReader[4] ?? "").ToString();
                                    myClass.cap = (dbReader[5] ?? "").ToString();
                                    myClass.citta = (dbReader[6] ?? "").ToString();
                                    myClass.provincia = (dbReader[7] ?? "").ToString();
                                    myClass.sesso = (dbReader[10] ?? "").ToString();
                                    myClass.dataNascita = dbReader[11] == DBNull.Value ? "" : Convert.ToDateTime(dbReader[11]).ToShortDateString();
                                    myClass.moduloAttivo = moduloAttivo;
                                    nRecord++;
                                }
                            }

                            dbConn.Close();
                            if (nRecord != 1)
                                return null;
                            else
                                return myClass;
                        }
                        catch (Exception ex)
                        {
                            dbConn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    dbConn.Close();
                    return null;
                }
            }
        }
        /// <summary>
        /// Reads the UTENTE004 data from sn_utenti by its codice key, with moduloAttivo "block" by
        /// default. It fills birthplace and civico but not the legge104 and inAffidamento flags or
        /// cittadinanza, which keep the model's defaults.
        /// </summary>
        public static ModuloUTENTE004Models getModuloUTENTE004ModelsPGC(string codiceUtente, string moduloAttivo = "block")
        {

            string connectionString = ConfigurationHelper.getParams("connectionTo");
            ModuloUTENTE004Models myClass = new ModuloUTENTE004Models();

            using (SqlConnection dbConn = new SqlConnection(connectionString))
            {
                try
                {

                    // Thirteen columns, so civico sits at index 12 here rather than at 14 as in
                    // the sn_iscrizioni_utenti query.
                    string qry = "SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,citta_natale,provincia_natale,sesso,data_nascita,civico from sn_utenti where codice=@codiceUtente";

                    dbConn.Open();
                    using (SqlCommand dbCmd = new SqlCommand(qry.ToString(), dbConn))
                    {
                        try
                        {
                            dbCmd.Parameters.AddWithValue("@codiceUtente", codiceUtente ?? "");
                            int nRecord = 0;
                            using (IDataReader dbReader = dbCmd.ExecuteReader())
                            {
                                while (dbReader.Read())
                                {

                                    myClass.CODICE = int.Parse(dbReader[0].ToString());
                                    myClass.nome = (dbReader[1] ?? "").ToString();
                                    myClass.cognome = (dbReader[2] ?? "").ToString();
                                    myClass.codiceFiscale = (dbReader[3] ?? "").ToString();
                                    myClass.indirizzo = (dbReader[4] ?? "").ToString();
                                    myClass.cap = (dbReader[5] ?? "").ToString();
                                    myClass.citta = (dbReader[6] ?? "").ToString();
                                    myClass.provincia = (dbReader[7] ?? "").ToString();
                                    myClass.luogoNascita = dbReader[8].ToString();
                                    myClass.provinciaNascita = dbReader[9].ToString();
                                    myClass.sesso = (dbReader[10] ?? "").ToString();
                                    myClass.dataNascita = dbReader[11] == DBNull.Value ? "" : Convert.ToDateTime(dbReader[11]).ToShortDateString();
                                    myClass.civico = (dbReader[12] ?? "").ToString();
                                    myClass.moduloAttivo = moduloAttivo;
                                    nRecord++;
                                }
                            }

                            dbConn.Close();
                            if (nRecord != 1)
                                return null;
                            else
                                return myClass;
                        }
                        catch (Exception ex)
                        {
                            dbConn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    dbConn.Close();
                    return null;
                }
            }
        }



    }
}
