/*
 * Reads and writes the diet, ISEE and delivery-mode fields of a user's enrolment row in
 * SN_ISCRIZIONI_UTENTI, plus ISEE lookups in SN_UTENTI and SN_FASCE. The get methods each open
 * their own connection from the "connectionTo" setting, select one row by codice fiscale, copy the
 * columns into a form model and return it only if exactly one row matched. Every failure is
 * swallowed and turned into null, an empty string or the text "99999". The update methods run
 * nothing themselves: they only build a parameterised UPDATE bound to the caller's connection and
 * transaction, keyed by the numeric CODICE. The caller must then execute each command and commit
 * or roll back.
 */
using iscrizioniNetMvc.Models;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace iscrizioniNetMvc.DB
{
    public static partial class DBSNUtenti
    {
        /// <summary>
        /// Loads the diet form for one enrolment, including the special-diet flag, its description,
        /// the anaphylactic-shock field and the validity dates. Returns null when no row or more
        /// than one row matches, and also on any exception.
        /// </summary>
        public static ModuloDIETA001Models getModuloDIETA001(string codiceFiscale, string moduloAttivo)
        {
            // Each get method builds its own connection from this setting and disposes it when it
            // returns, so none of them joins a caller's transaction.
            string connString = ConfigurationHelper.getParams("connectionTo");

            ModuloDIETA001Models model = new ModuloDIETA001Models();

            using (SqlConnection conn = new SqlConnection(connString))
            {
                try
                {
                    string skQuery = " select r_dieta, richiedi_dieta_speciale, descrizione_richiedi_dieta, DIETA_SHOCK, dieta_dal, dieta_al from sn_iscrizioni_utenti " +
                        " where codice_fiscale=@CODICE_FISCALE";

                    conn.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(skQuery.ToString(), conn))
                    {
                        try
                        {
                            // A null codice fiscale is sent as DBNull, and "codice_fiscale = NULL"
                            // matches no row under standard NULL comparison, so the method then
                            // returns null.
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            int contaRighe = 0;
                            using (IDataReader reader = sqlCommand.ExecuteReader())
                            {
                                // Each row read overwrites the same model. A second matching row
                                // therefore only raises the counter, and the count check below
                                // discards the result.
                                while (reader.Read())
                                {
                                    model.dieta = reader[0].ToString();
                                    bool res;
                                    // The boolean returned by TryParse overwrites the parsed value
                                    // in res, so res is true exactly when the text parsed. A bit
                                    // column reads as "True" or "False". A NULL reads as ""
                                    // through DBNull's ToString, so speciale keeps its default
                                    // value.
                                    res = bool.TryParse(reader[1].ToString(), out res);
                                    if (res)
                                    { 
                                      model.speciale = bool.Parse(reader[1].ToString());
                                    }
                                    model.descrDieta = reader[2].ToString();
                                    model.ShockAnafilattico = reader[3].ToString();
                                    // A NULL date gives an empty string through DBNull's ToString,
                                    // so it stays null. Other dates become culture-dependent short
                                    // date text, such as 01/09/2024 under an Italian culture.
                                    if (!string.IsNullOrEmpty(reader[4].ToString()))
                                        model.DietaDal = Convert.ToDateTime(reader[4]).ToShortDateString();
                                    else
                                        model.DietaDal = null;

                                    if (!string.IsNullOrEmpty(reader[5].ToString()))
                                        model.DietaAl = Convert.ToDateTime(reader[5]).ToShortDateString();
                                    else
                                        model.DietaAl = null;

                                    // moduloAttivo is not read from the database. It is copied
                                    // from the argument so the view knows which form is being
                                    // shown.
                                    model.moduloAttivo = moduloAttivo;
                                    contaRighe++;
                                }
                            }

                            conn.Close();
                            // Exactly one row is required. Zero rows (unknown codice fiscale) and
                            // duplicates both give null, and callers cannot tell these apart from
                            // an error.
                            if (contaRighe == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            // Failures while reading or converting, such as an unparsable date,
                            // end here and return null.
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    // Failures before the command runs, such as an invalid connection string or a
                    // failed Open, also return null.
                    conn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds, but does not execute, the UPDATE for the diet form. On success command holds a
        /// ready statement tied to the given connection and transaction, and the method returns
        /// true. On an exception command is null and the method returns false.
        /// </summary>
        public static bool updateModuloDIETA001(ModuloDIETA001Models model, Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string campi = "UPDATE SN_ISCRIZIONI_UTENTI SET ";
                // When no special diet is requested, all diet fields are reset whatever the model
                // holds: R_DIETA becomes 'n', the description becomes empty, and the dates and
                // shock field become NULL. @SPECIALE is then always false.
                if (!model.speciale)
                {
                    campi += " SN_ISCRIZIONI_UTENTI.R_DIETA = 'n', " +
                        " SN_ISCRIZIONI_UTENTI.RICHIEDI_DIETA_SPECIALE = @SPECIALE, " +
                        " SN_ISCRIZIONI_UTENTI.DESCRIZIONE_RICHIEDI_DIETA = '', " +
                        " SN_ISCRIZIONI_UTENTI.DIETA_DAL = null, " +
                        " SN_ISCRIZIONI_UTENTI.DIETA_AL = null, " +
                        " SN_ISCRIZIONI_UTENTI.DIETA_SHOCK = null ";
                    
                    // T-SQL UPDATE ... FROM syntax on the same table. The WHERE on CODICE limits
                    // the change to the single enrolment identified by codiceUtente.
                    campi += " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";
                    command = new SqlCommand();
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    command.CommandText = campi;
                    command.Transaction = trans;
                    // Only @SPECIALE and @CODICE appear in this branch's SQL, so only these two
                    // parameters are added.
                    command.Parameters.Add(new SqlParameter("@SPECIALE", model.speciale));
                    command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
                }
                else
                {
                    // A special diet writes every field from the model, so the model must already
                    // carry the values the user entered.
                    campi += " SN_ISCRIZIONI_UTENTI.R_DIETA = @R_DIETA, " +
                        " SN_ISCRIZIONI_UTENTI.RICHIEDI_DIETA_SPECIALE = @SPECIALE , " +
                        " SN_ISCRIZIONI_UTENTI.DESCRIZIONE_RICHIEDI_DIETA = @DESC, " +
                        " SN_ISCRIZIONI_UTENTI.DIETA_DAL = @DIETADAL, " +
                        " SN_ISCRIZIONI_UTENTI.DIETA_AL = @DIETAAL, " +
                        " SN_ISCRIZIONI_UTENTI.DIETA_SHOCK = @SHOCK ";

                    campi += " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";
                    command = new SqlCommand();
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    command.CommandText = campi;
                    command.Transaction = trans;
                    // A null diet code is sent as a typed SQL NULL rather than a .NET null,
                    // because a SqlParameter with a null value would not be treated as a database
                    // NULL.
                    command.Parameters.Add(new SqlParameter("@R_DIETA", (model.dieta != null) ? (SqlString)model.dieta : SqlString.Null));
                    command.Parameters.Add(new SqlParameter("@SPECIALE", model.speciale));
                    // A missing description is stored as an empty string, not NULL, which matches
                    // what the non-special branch writes.
                    command.Parameters.Add(new SqlParameter("@DESC", (model.descrDieta ?? "")));
                    // Dates travel as text, in the short-date format produced when the form was
                    // loaded, and SQL Server converts them into the column's type. A null date
                    // stores NULL.
                    command.Parameters.Add(new SqlParameter("@DIETADAL", (model.DietaDal != null) ? (SqlString)model.DietaDal : SqlString.Null));
                    command.Parameters.Add(new SqlParameter("@DIETAAL", (model.DietaAl != null) ? (SqlString)model.DietaAl : SqlString.Null));
                    // A missing shock value is stored as an empty string in this branch, while the
                    // non-special branch stores NULL.
                    command.Parameters.Add(new SqlParameter("@SHOCK", (model.ShockAnafilattico ?? "")));
                    command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
                }

            }
            catch (Exception e)
            {
                // The out parameter must be assigned on every path, so it is set to null before
                // reporting failure.
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the reduced diet form, with only the diet code and the special flag. It follows
        /// the same single-row rule as getModuloDIETA001 and returns null in the same cases.
        /// </summary>
        public static ModuloDIETA002Models getModuloDIETA002(string codiceFiscale, string moduloAttivo)
        {
            string connString = ConfigurationHelper.getParams("connectionTo");

            ModuloDIETA002Models model = new ModuloDIETA002Models();

            using (SqlConnection conn = new SqlConnection(connString))
            {
                try
                {
                    // Only two columns are selected, so the dates and description on this model
                    // stay at their defaults.
                    string skQuery = " select r_dieta, richiedi_dieta_speciale from sn_iscrizioni_utenti " +
                        " where codice_fiscale=@CODICE_FISCALE";

                    conn.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(skQuery.ToString(), conn))
                    {
                        try
                        {
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            int contaRighe = 0;
                            using (IDataReader reader = sqlCommand.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    model.dieta = reader[0].ToString();
                                    bool res;
                                    // Same TryParse idiom as in the first diet form: res ends up
                                    // true only when the flag text parsed, and a NULL flag leaves
                                    // speciale unchanged.
                                    res = bool.TryParse(reader[1].ToString(), out res);
                                    if (res)
                                    { 
                                      model.speciale = bool.Parse(reader[1].ToString());
                                    }

                                    model.moduloAttivo = moduloAttivo;
                                    contaRighe++;
                                }
                            }

                            conn.Close();
                            // Duplicate or missing enrolment rows both give null.
                            if (contaRighe == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    conn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds an UPDATE that writes only R_DIETA from the model and leaves the special-diet
        /// columns untouched. The caller executes it in its transaction.
        /// </summary>
        public static bool updateModuloDIETA002(ModuloDIETA002Models model, Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string campi = "UPDATE SN_ISCRIZIONI_UTENTI SET ";
                // A null diet code in the model clears the column to NULL through SqlString.Null.
                campi += " SN_ISCRIZIONI_UTENTI.R_DIETA = @R_DIETA ";        
                campi += " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = campi;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@R_DIETA", (model.dieta != null) ? (SqlString)model.dieta : SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception e)
            {
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds an UPDATE that sets the diet code to the literal 'n' for one enrolment, without
        /// touching the other diet columns.
        /// </summary>
        public static bool updateDietaNormale(Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // UPDATE ... SET ... WHERE with no FROM clause, which has the same effect here as
                // the FROM form used elsewhere.
                string campi = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                    "SN_ISCRIZIONI_UTENTI.R_DIETA = 'n' " +
                "WHERE CODICE = @CODICE ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = campi;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception e)
            {
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds an UPDATE that writes the given diet code verbatim for one enrolment.
        /// </summary>
        public static bool updateDieta(Int32 codiceUtente, string rDieta, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string campi = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                    "SN_ISCRIZIONI_UTENTI.R_DIETA = @R_DIETA " +
                "WHERE CODICE = @CODICE ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = campi;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
                // Parameter order does not matter, because SqlClient binds parameters by name.
                command.Parameters.Add(new SqlParameter("@R_DIETA", rDieta));
            }
            catch (Exception e)
            {
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds an UPDATE that stores the integer delivery-mode value in
        /// MODALITA_RICEZIONE_SERVIZI. The value is written unchecked.
        /// </summary>
        public static bool updateSpedizione001(Int32 codiceUtente, Int32 spedizione, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // Only one column changes, so other fields of the row keep their values.
                string campi = "UPDATE SN_ISCRIZIONI_UTENTI SET SN_ISCRIZIONI_UTENTI.MODALITA_RICEZIONE_SERVIZI = @SPEDIZIONE WHERE CODICE = @CODICE ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = campi;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
                command.Parameters.Add(new SqlParameter("@SPEDIZIONE", spedizione));
            }
            catch (Exception e)
            {
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds an UPDATE that stores a band code, such as the one returned by getFascia, in
        /// R_FASCIA.
        /// </summary>
        public static bool updateFascia(Int32 codiceUtente, string fascia, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // The band code is written as given, including an empty string when getFascia
                // found no band.
                string campi = "UPDATE SN_ISCRIZIONI_UTENTI SET SN_ISCRIZIONI_UTENTI.R_FASCIA = @FASCIA WHERE CODICE = @CODICE ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = campi;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
                command.Parameters.Add(new SqlParameter("@FASCIA", fascia));
            }
            catch (Exception e)
            {
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the SN_FASCE band whose DA_ISEE..A_ISEE range contains the given ISEE. Returns its
        /// CODICE when exactly one band matches, and an empty string for no match, several matches
        /// or any error.
        /// </summary>
        public static string getFascia(string isee)
        {
            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                    // BETWEEN includes both ends. If two bands share a boundary value, an ISEE
                    // equal to that value matches both rows and the result is "".
                    string skQuery = "SELECT CODICE FROM SN_FASCE WHERE @REDDITO BETWEEN DA_ISEE AND A_ISEE ";

                    conn.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(skQuery.ToString(), conn))
                    {
                        try
                        {
                            // Dots are turned into commas before parsing, so the input must parse
                            // under a current culture that uses a comma decimal separator; e.g.
                            // "12500.50" becomes "12500,50" and is sent as 12500.5. A null isee
                            // throws here, is logged and gives "".
                            sqlCommand.Parameters.AddWithValue("@REDDITO", double.Parse(isee.Replace(".",",")));

                            using (IDataReader reader = sqlCommand.ExecuteReader())
                            {
                                string fascia = "";
                                int contaRighe = 0;
                                while (reader.Read())
                                {
                                    // The reader returns DBNull rather than null for NULL, and
                                    // DBNull's ToString gives "", so a NULL band code also yields
                                    // an empty string.
                                    fascia = (reader[0] ?? "").ToString();
                                    contaRighe++;
                                }

                                conn.Close();
                                // With several overlapping bands the last code read is discarded,
                                // and "" tells the caller no unique band was found.
                                if (contaRighe == 1)
                                {
                                    return fascia;
                                }
                                else
                                {
                                    return "";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            conn.Close();
                            // Only errors after the connection opens are logged. The outer catch
                            // returns "" without logging.
                            School.Net.DB.Logger.writeLog(ex.ToString());
                            return "";
                        }
                    }
                }
                catch (Exception)
                {
                    conn.Close();
                    return "";
                }
            }
        }

        /// <summary>
        /// Reads the ISEE recorded in the registry table SN_UTENTI, not in the enrolment table.
        /// Returns the text "99999" when the value is NULL, when zero or several rows match, and on
        /// any error.
        /// </summary>
        public static string getIseeAnagrafica(string codiceFiscale)
        {
            // "99999" is the default returned for every case where no single stored ISEE is
            // available.
            string isee = "99999";
            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                    // isnull replaces a NULL ISEE with 99999 in the database, so callers get the
                    // same text for a missing value as for a failed lookup.
                    string skQuery = "select isnull(isee,99999) as isee from sn_utenti where codice_fiscale=@CODICE_FISCALE";

                    conn.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(skQuery.ToString(), conn))
                    {
                        try
                        {                           
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);

                            using (IDataReader reader = sqlCommand.ExecuteReader())
                            {                             
                                int contaRighe = 0;
                                while (reader.Read())
                                {
                                    // The value is returned as the database's text form of the
                                    // number, not reformatted. It can be fed to getFascia, which
                                    // expects a comma or a dot as decimal separator.
                                    isee = (reader[0] ?? "").ToString();
                                    contaRighe++;
                                }

                                conn.Close();
                                // Only a single match returns the stored value. A codice fiscale
                                // present twice falls back to "99999".
                                if (contaRighe == 1)
                                {
                                    return isee;
                                }
                                else
                                {
                                    return "99999";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            conn.Close();
                            School.Net.DB.Logger.writeLog(ex.ToString());
                            return "99999";
                        }
                    }
                }
                catch (Exception)
                {
                    conn.Close();
                    // Connection or open failures also give "99999", without logging.
                    return "99999";
                }
            }
        }

        /// <summary>
        /// Same lookup as getIseeAnagrafica, but it reads the ISEE saved on the enrolment row in
        /// SN_ISCRIZIONI_UTENTI. It uses the same "99999" fallback.
        /// </summary>
        public static string getIseeIscrizioni(string codiceFiscale)
        {
            string isee = "99999";
            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                    // The query differs from the registry version only in the table name.
                    string skQuery = "select isnull(isee,99999) as isee from sn_iscrizioni_utenti where codice_fiscale=@CODICE_FISCALE";

                    conn.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(skQuery.ToString(), conn))
                    {
                        try
                        {
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);

                            using (IDataReader reader = sqlCommand.ExecuteReader())
                            {
                                int contaRighe = 0;
                                while (reader.Read())
                                {
                                    isee = (reader[0] ?? "").ToString();
                                    contaRighe++;
                                }

                                conn.Close();
                                if (contaRighe == 1)
                                {
                                    return isee;
                                }
                                else
                                {
                                    return "99999";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            conn.Close();
                            School.Net.DB.Logger.writeLog(ex.ToString());
                            return "99999";
                        }
                    }
                }
                catch (Exception)
                {
                    conn.Close();
                    return "99999";
                }
            }
        }

        /// <summary>
        /// Loads the first ISEE form, with the amount, the expiry date and the large-family flag.
        /// It returns the model for exactly one matching enrolment and null otherwise or on error.
        /// </summary>
        public static moduloADISEE001Models getModuloADISEE001Models(string codiceFiscale, string moduloAttivo)
        {
            string connString = ConfigurationHelper.getParams("connectionTo");

            moduloADISEE001Models model = new moduloADISEE001Models();

            using (SqlConnection conn = new SqlConnection(connString))
            {
                try
                {
                    // NULL ISEE becomes 0 and NULL large-family becomes 0 in SQL, so the parsing
                    // below always receives a value for these two columns.
                    string skQuery = " select isnull(isee,0) as isee, SCADENZA_ISEE, isnull(FAMIGLIA_NUMEROSA,0) from sn_iscrizioni_utenti " +
                        " where codice_fiscale=@CODICE_FISCALE";

                    conn.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(skQuery.ToString(), conn))
                    {
                        try
                        {
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            int contaRighe = 0;
                            using (IDataReader reader = sqlCommand.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // The amount is reformatted with two decimals in the current
                                    // culture, e.g. 12500.5 becomes "12500,50" under Italian
                                    // settings. A NULL ISEE shows as "0,00".
                                    model.isee = double.Parse(reader[0].ToString()).ToString("0.00");
                                    // A NULL expiry gives "" through DBNull's ToString and so
                                    // stays null. Otherwise it becomes culture short-date text.
                                    model.scadenzaIsee = String.IsNullOrWhiteSpace(reader[1].ToString()) ? null : Convert.ToDateTime(reader[1].ToString()).ToShortDateString();
                                    // The value's text must parse as a boolean, so a bit column
                                    // gives "True" or "False" and the model holds that same text.
                                    // Text that does not parse throws, and the method returns
                                    // null.
                                    model.famigliaNumerosa = bool.Parse((reader[2] ?? false).ToString()).ToString();

                                    // moduloAttivo and any other model fields not in the query are
                                    // not loaded from the database.
                                    model.moduloAttivo = moduloAttivo;
                                    contaRighe++;
                                }
                            }

                            conn.Close();
                            // More than one enrolment with this codice fiscale yields null, even
                            // though the model was filled.
                            if (contaRighe == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    conn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds the UPDATE for the first ISEE form: amount, expiry date and large-family flag for
        /// one enrolment. The caller must execute it within the supplied transaction.
        /// </summary>
        public static bool updateModuloADISEE001(moduloADISEE001Models model, Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // All three columns are always written, so an empty model field clears its stored
                // value.
                string campi = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                    " SN_ISCRIZIONI_UTENTI.ISEE=@ISEE , " +
                    " SN_ISCRIZIONI_UTENTI.SCADENZA_ISEE=@SCADENZA_ISEE, " +
                    " SN_ISCRIZIONI_UTENTI.FAMIGLIA_NUMEROSA=@FAMIGLIA_NUMEROSA " +
                " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";                
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = campi;
                command.Transaction = trans;
                // Commas become dots so the text converts on the server, e.g. "12500,50" is sent
                // as "12500.50". A null amount stores NULL.
                command.Parameters.Add(new SqlParameter("@ISEE", (model.isee != null) ? (SqlString)model.isee.Replace(",", ".") : SqlString.Null));
                // The expiry date is sent as the short-date text shown on the form and converted
                // by SQL Server. A null date stores NULL.
                command.Parameters.Add(new SqlParameter("@SCADENZA_ISEE", (model.scadenzaIsee != null) ? (SqlString)model.scadenzaIsee : SqlString.Null));
                // True is stored only when both famigliaNumerosa and abilitaCampiIsee equal "on",
                // ignoring case. Any other value, null or the "True" text produced by the get
                // method included, stores false.
                if (model.famigliaNumerosa != null && model.famigliaNumerosa.ToLower() == "on" && model.abilitaCampiIsee != null && model.abilitaCampiIsee.ToLower() == "on")
                    command.Parameters.Add(new SqlParameter("@FAMIGLIA_NUMEROSA", true));
                else
                    command.Parameters.Add(new SqlParameter("@FAMIGLIA_NUMEROSA", false));
                // CODICE is the numeric enrolment key, unlike the get methods, which select by
                // codice fiscale.
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception ex)
            {
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the ISEE form that has only the amount and the expiry date. It follows the same
        /// single-row, null-on-failure rules as the other get methods.
        /// </summary>
        public static ModuloADISEE003Models getModuloADISEE003Models(string codiceFiscale, string moduloAttivo)
        {
            string connString = ConfigurationHelper.getParams("connectionTo");

            ModuloADISEE003Models model = new ModuloADISEE003Models();

            using (SqlConnection conn = new SqlConnection(connString))
            {
                try
                {
                    // A NULL ISEE is turned into 0 in SQL, so the amount shows as "0,00" or "0.00"
                    // depending on culture rather than as blank.
                    string skQuery = " select isnull(isee,0) as isee, SCADENZA_ISEE from sn_iscrizioni_utenti " +
                        " where codice_fiscale=@CODICE_FISCALE";

                    conn.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(skQuery.ToString(), conn))
                    {
                        try
                        {
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            int contaRighe = 0;
                            using (IDataReader reader = sqlCommand.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    model.isee = double.Parse(reader[0].ToString()).ToString("0.00");
                                    model.scadenzaIsee = String.IsNullOrWhiteSpace(reader[1].ToString()) ? null : Convert.ToDateTime(reader[1].ToString()).ToShortDateString();

                                    model.moduloAttivo = moduloAttivo;
                                    contaRighe++;
                                }
                            }

                            conn.Close();
                            if (contaRighe == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    conn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds the UPDATE for the amount-and-expiry ISEE form. A blank amount clears both
        /// columns.
        /// </summary>
        public static bool updateModuloADISEE003(ModuloADISEE003Models model, Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string campi = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                    " SN_ISCRIZIONI_UTENTI.ISEE=@ISEE , " +
                    " SN_ISCRIZIONI_UTENTI.SCADENZA_ISEE=@SCADENZA_ISEE " +
                " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = campi;
                command.Transaction = trans;
                // An amount that is null or only spaces stores NULL. Otherwise commas become dots,
                // e.g. "9800,00" is sent as "9800.00".
                if (model.isee == null || model.isee.Trim() == "")
                    command.Parameters.Add(new SqlParameter("@ISEE", DBNull.Value));
                else
                    command.Parameters.Add(new SqlParameter("@ISEE", model.isee.Replace(",", ".")));
                // The expiry date depends on the amount: with no amount the expiry is cleared even
                // if the form carried a date. With an amount, a null date stores NULL.
                if (model.isee == null || model.isee.Trim() == "")
                    command.Parameters.Add(new SqlParameter("@SCADENZA_ISEE", DBNull.Value));
                else
                    command.Parameters.Add(new SqlParameter("@SCADENZA_ISEE", (object)model.scadenzaIsee ?? DBNull.Value));
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception ex)
            {
                // Unlike the other update builders, this one logs the exception text before
                // returning false.
                DBGNC.writeLog(ex.ToString());
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the ISEE form with protocol number, expiry, delivery date, issue date and the
        /// large-family flag. It returns null unless exactly one enrolment matches.
        /// </summary>
        public static moduloADISEE002Models getModuloADISEE002Models(string codiceFiscale, string moduloAttivo)
        {
            string connString = ConfigurationHelper.getParams("connectionTo");

            moduloADISEE002Models model = new moduloADISEE002Models();

            using (SqlConnection conn = new SqlConnection(connString))
            {
                try
                {
                    // The protocol number comes back as '' when NULL. Dates stay NULL in SQL and
                    // become null on the model below.
                    string skQuery = " select isnull(isee,0) as isee,ISNULL(NUMERO_protocollo,''), SCADENZA_ISEE,CONSEGNA_ISEE,RILASCIO_ISEE, isnull(FAMIGLIA_NUMEROSA,0) from sn_iscrizioni_utenti " +
                        " where codice_fiscale=@CODICE_FISCALE";

                    conn.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(skQuery.ToString(), conn))
                    {
                        try
                        {
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            int contaRighe = 0;
                            using (IDataReader reader = sqlCommand.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    model.isee = double.Parse(reader[0].ToString()).ToString("0.00");
                                    // Protocol text is copied as stored, with no trimming.
                                    model.protocolloIsee = reader[1].ToString();
                                    model.scadenzaIsee = String.IsNullOrWhiteSpace(reader[2].ToString()) ? null : Convert.ToDateTime(reader[2].ToString()).ToShortDateString();
                                    model.consegnaIsee = String.IsNullOrWhiteSpace(reader[3].ToString()) ? null : Convert.ToDateTime(reader[3].ToString()).ToShortDateString();
                                    model.rilascioIsee = String.IsNullOrWhiteSpace(reader[4].ToString()) ? null : Convert.ToDateTime(reader[4].ToString()).ToShortDateString();
                                    // Same boolean round-trip as the first ISEE form: the flag
                                    // becomes "True" or "False", and unparsable text makes the
                                    // whole method return null.
                                    model.famigliaNumerosa = bool.Parse((reader[5] ?? false).ToString()).ToString();

                                    model.moduloAttivo = moduloAttivo;
                                    contaRighe++;
                                }
                            }

                            conn.Close();
                            if (contaRighe == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    conn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Loads the ISEE form that adds household size, DSU number and DSU submission date to the
        /// amount, protocol, expiry, issue date and large-family flag.
        /// </summary>
        public static ModuloADISEE004Models getModuloADISEE004Models(string codiceFiscale, string moduloAttivo)
        {
            string connString = ConfigurationHelper.getParams("connectionTo");

            ModuloADISEE004Models model = new ModuloADISEE004Models();

            using (SqlConnection conn = new SqlConnection(connString))
            {
                try
                {
                    // Household size and DSU are coerced to '' when NULL. For a numeric column SQL
                    // Server converts '' to 0, so a missing size may read as "0".
                    string skQuery = " select isnull(isee,0) as isee,ISNULL(NUMERO_protocollo,''), SCADENZA_ISEE,isnull(N_NUCLEO_FAMIGLIARE, ''),RILASCIO_ISEE,isnull(DSU, ''),DATA_PRESENTAZIONE_DSU, isnull(FAMIGLIA_NUMEROSA,0) from sn_iscrizioni_utenti " +
                        " where codice_fiscale=@CODICE_FISCALE";

                    conn.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(skQuery.ToString(), conn))
                    {
                        try
                        {
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            int contaRighe = 0;
                            using (IDataReader reader = sqlCommand.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    model.isee = double.Parse(reader[0].ToString()).ToString("0.00");
                                    model.protocolloIsee = reader[1].ToString();
                                    model.scadenzaIsee = String.IsNullOrWhiteSpace(reader[2].ToString()) ? null : Convert.ToDateTime(reader[2].ToString()).ToShortDateString();
                                    // Household size is kept as text exactly as the database
                                    // returns it.
                                    model.N_nucleoFamigliare = reader[3].ToString();
                                    model.rilascioIsee = String.IsNullOrWhiteSpace(reader[4].ToString()) ? null : Convert.ToDateTime(reader[4].ToString()).ToShortDateString();
                                    model.DSU = reader[5].ToString();
                                    model.DataPresentazioneDSU = String.IsNullOrWhiteSpace(reader[6].ToString()) ? null : Convert.ToDateTime(reader[6].ToString()).ToShortDateString();
                                    // Column 7 holds the large-family flag. It goes through the
                                    // same parse-and-ToString round-trip as in the other ISEE
                                    // forms.
                                    model.famigliaNumerosa = bool.Parse((reader[7] ?? false).ToString()).ToString();

                                    model.moduloAttivo = moduloAttivo;
                                    contaRighe++;
                                }
                            }

                            conn.Close();
                            if (contaRighe == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    conn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Loads the DSU-based ISEE form. It reads amount, expiry, DSU protocol, DSU submission
        /// date and ISEE delivery date, and it also stores the codice fiscale on the model.
        /// </summary>
        public static ModuloADISEE005Models getModuloADISEE005Models(string codiceFiscale, string moduloAttivo)
        {
            string connString = ConfigurationHelper.getParams("connectionTo");

            ModuloADISEE005Models model = new ModuloADISEE005Models();

            using (SqlConnection conn = new SqlConnection(connString))
            {
                try
                {
                    // The aliases only name the result columns. The reader below reads them by
                    // position, so changing the SELECT order changes which model field receives
                    // each value.
                    string skQuery = @" SELECT ISNULL(ISEE, 0) AS ISEE, SCADENZA_ISEE AS DataScadenzaISEE, ISNULL(DSU, '') AS ProtocolloDSU, 
                                         DATA_PRESENTAZIONE_DSU AS DataPresentazioneDSU, DATA_CONSEGNA_ISEE AS DataPresentazioneISEE 
                                       FROM SN_ISCRIZIONI_UTENTI WHERE CODICE_FISCALE=@CODICE_FISCALE";

                    conn.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(skQuery.ToString(), conn))
                    {
                        try
                        {
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            int contaRighe = 0;
                            using (IDataReader reader = sqlCommand.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    model.ISEE = double.Parse(reader[0].ToString()).ToString("0.00");
                                    model.DataScadenzaIsee = String.IsNullOrWhiteSpace(reader[1].ToString()) ? null : Convert.ToDateTime(reader[1].ToString()).ToShortDateString();
                                    model.ProtocolloDSU = reader[2].ToString();
                                    model.DataPresentazioneDSU = String.IsNullOrWhiteSpace(reader[3].ToString()) ? null : Convert.ToDateTime(reader[3].ToString()).ToShortDateString();
                                    // DATA_CONSEGNA_ISEE fills DataPresentazioneISEE. A NULL stays
                                    // null, and other values become short-date text.
                                    model.DataPresentazioneISEE = String.IsNullOrWhiteSpace(reader[4].ToString()) ? null : Convert.ToDateTime(reader[4].ToString()).ToShortDateString();

                                    model.moduloAttivo = moduloAttivo;
                                    // The codice fiscale is copied from the argument, not from the
                                    // row, so a later save from this model can identify the same
                                    // user.
                                    model.codiceFiscale = codiceFiscale;
                                    contaRighe++;
                                }
                            }

                            conn.Close();
                            if (contaRighe == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    conn.Close();
                    return null;
                }
            }
        }
    }
}
