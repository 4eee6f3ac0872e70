/*
 * Reads and writes login data for two user groups in SQL Server through the "connectionTo"
 * connection string. One group uses SN_UTENTI with SN_PASSWORD and the other uses
 * SN_ISCRIZIONI_UTENTI with SN_ISCRIZIONI_PASSWORD. A user's password row is found either through
 * the user's own CODICE or through the R_PAGANTE payer link, depending on a system setting or a
 * caller flag. Verification codes sent by email or SMS go through a two-step flow:
 * InsertCodiceVerifica stores an unconfirmed code, then ConfermaCodiceVerifica marks it confirmed.
 * Each method opens its own connection, runs parameterized commands and shares no state. Database
 * errors become null, false or "" instead of exceptions.
 */
using iscrizioniNetMvc.Models;
using iscrizioniNetMvc.Utility;
using School.Net.DB;
using System;
using System.Data;
using System.Data.SqlClient;


namespace iscrizioniNetMvc.DB
{
    public static class DBSNLogin
    {
        /// <summary>
        /// Finds the SN_UTENTI row for the codice fiscale and takes the password stored under that
        /// user's payer, by joining R_PAGANTE to SN_PASSWORD.R_UTENTE. A model comes back only when
        /// exactly one row matches. Callers get null both when no row matches and when a database
        /// error occurs, so they cannot tell the two apart.
        /// </summary>
        public static LoginModels getLoginSnPasswordSuPagante(string codiceFiscale, string password)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            // Both fields start empty; with the exactly-one-row rule they are always overwritten
            // before the model is returned.
            LoginModels loginModel = new LoginModels();
            loginModel.userName = string.Empty;
            loginModel.password = string.Empty;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    // The tab at the start of the second string piece keeps the JOIN clause and
                    // the WHERE clause apart once the two strings are joined.
                    string query = "SELECT        SN_UTENTI.CODICE_FISCALE, SN_PASSWORD.[PASSWORD] FROM SN_UTENTI INNER JOIN   SN_PASSWORD ON SN_UTENTI.R_PAGANTE = SN_PASSWORD.R_UTENTE"
                        + "	where sn_utenti.codice_fiscale=@CODICE_FISCALE ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale);
                        // Counts the joined rows. For example, two SN_UTENTI rows with the same
                        // codice fiscale give count 2, the reader keeps the second row's values,
                        // and the method returns null.
                        int count = 0;
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    loginModel.userName = reader[0].ToString();
                                    loginModel.password = reader[1].ToString();
                                    count++;
                                }
                            }
                            connection.Close();
                            // Zero rows means an unknown codice fiscale or no password under the
                            // payer. More than one row is treated as ambiguous. Both cases return
                            // null.
                            if (count == 1)
                                return loginModel;
                            else
                                return null;
                        }
                        catch (Exception ex)
                        {
                            // Catches errors raised while the command runs or the rows are read;
                            // the outer catch handles errors raised by Open.
                            connection.Close();
                            return null;
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Reached when Open or the command construction throws. The using block would
                    // dispose the connection anyway, so Close here only makes the release
                    // explicit.
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the password stored in SN_ISCRIZIONI_PASSWORD for the user's access key. It
        /// returns "" when no row matches and null on a database error.
        /// </summary>
        public static string getPasswordSnIscrizioni(string codiceFiscale)
        {
            // By default the key is the user code resolved from the codice fiscale by DBSNUtenti.
            int codiceAccesso = DBSNUtenti.getCodiceUtente(codiceFiscale);
            // When the system setting ATTIVA_PASSWORD_SU_PAGANTE equals "1", the payer code
            // replaces the user code, so every user under one payer shares that payer's password
            // row. This lookup runs outside the try, so an exception from it reaches the caller.
            if (DBTabellaSistema.GetDatoByClasse("ATTIVA_PASSWORD_SU_PAGANTE").ToString().ToLower() == "1")
                codiceAccesso = DBSNPaganti.getCodicePagante(codiceFiscale);


            string connectionString = ConfigurationHelper.getParams("connectionTo");

            string password = "";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "SELECT        SN_ISCRIZIONI_PASSWORD.[PASSWORD] FROM    SN_ISCRIZIONI_PASSWORD where R_UTENTE=@USER "
                                   ;
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        // The integer key goes in as a parameter, so its SQL type follows the int
                        // value.
                        cmd.Parameters.AddWithValue("@USER", codiceAccesso);
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                int count = 0;
                                while (reader.Read())
                                {

                                    // If several rows share the key, the last one read wins.
                                    password = reader[0].ToString();
                                    count++;
                                }
                            }
                            connection.Close();
                            // Stays "" when the reader returned no rows, which lets callers tell
                            // "no password" (empty) apart from "error" (null).
                            return password;
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Works like getPasswordSnIscrizioni, but reads from SN_PASSWORD and takes the user and
        /// payer codes already resolved as strings instead of looking them up.
        /// </summary>
        public static string getPasswordSn(string codiceUtente, string codicepagante)
        {
            // Converts the code with 0 as the fallback. A code that cannot be converted therefore
            // queries R_UTENTE = 0.
            int codiceAccesso = ConvertHelper.To<int>(codiceUtente, 0);
            // The same ATTIVA_PASSWORD_SU_PAGANTE switch as above: "1" makes the payer code the
            // key.
            if (DBTabellaSistema.GetDatoByClasse("ATTIVA_PASSWORD_SU_PAGANTE").ToString().ToLower() == "1")
                codiceAccesso = ConvertHelper.To<int>(codicepagante, 0);


            string connectionString = ConfigurationHelper.getParams("connectionTo");

            string password = "";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "SELECT        SN_PASSWORD.[PASSWORD] FROM    SN_PASSWORD where R_UTENTE=@USER "
                                   ;
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@USER", codiceAccesso);
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                int count = 0;
                                while (reader.Read())
                                {

                                    // The last row read supplies the password; no rows leaves "".
                                    password = reader[0].ToString();
                                    count++;
                                }
                            }
                            connection.Close();
                            // Returns "" when nothing matched and null only from the catch blocks.
                            return password;
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return null;
                }
            }
        }
        /// <summary>
        /// Matches SN_UTENTI to SN_PASSWORD through the user's own CODICE, not through the payer.
        /// Unlike the payer variant, it accepts any number of matching rows above zero.
        /// </summary>
        public static LoginModels getLoginSnPassword(string codiceFiscale, string password)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            LoginModels loginModel = new LoginModels();
            loginModel.userName = string.Empty;
            loginModel.password = string.Empty;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "SELECT        SN_UTENTI.CODICE_FISCALE, SN_PASSWORD.[PASSWORD] FROM SN_UTENTI INNER JOIN   SN_PASSWORD ON SN_UTENTI.CODICE = SN_PASSWORD.R_UTENTE"
                        + "	where sn_utenti.codice_fiscale=@CODICE_FISCALE ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale);
                       
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    loginModel.userName = reader[0].ToString();
                                    loginModel.password = reader[1].ToString();
                                    // The row total is stored on the model itself, so a caller can
                                    // see duplicates even though the method still succeeds. With
                                    // three matches, count is 3 and the fields hold the third row.
                                    loginModel.count = loginModel.count + 1;
                                }
                            }
                            connection.Close();
                            // Returns null only when nothing matched. A single match and several
                            // matches both return the model.
                            if (loginModel.count >= 1)
                                return loginModel;
                            else
                                return null;
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return null;
                        }

                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Login path used when identity comes from SPID. It only checks that the codice fiscale
        /// exists in SN_UTENTI and never reads a password.
        /// </summary>
        public static LoginModels getLoginSPID(string codiceFiscale)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            LoginModels loginModel = new LoginModels();
            loginModel.userName = string.Empty;
            loginModel.password = string.Empty;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "SELECT        SN_UTENTI.CODICE_FISCALE FROM SN_UTENTI where sn_utenti.codice_fiscale=@CODICE_FISCALE ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale);
                       
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    loginModel.userName = reader[0].ToString();
                                    // The literal "SPID" goes where the password would be, marking
                                    // the model as coming from this path.
                                    loginModel.password = "SPID";
                                    loginModel.count = loginModel.count + 1;
                                }
                            }
                            connection.Close();
                            // As in getLoginSnPassword, any positive row count returns the model,
                            // with count holding the number of rows.
                            if (loginModel.count >= 1)
                                return loginModel;
                            else
                                return null;
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return null;
                        }

                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return null;
                }
            }
        }
        /// <summary>
        /// Looks up a registration user in SN_ISCRIZIONI_UTENTI, with the password row found
        /// through the payer (R_PAGANTE). On success it always returns a model; null means only a
        /// database error. When nothing matches, the model comes back with empty userName and
        /// password, so callers must check userName.
        /// </summary>
        public static LoginModels getLoginSnIscrizioniPasswordSuPagante(string codiceFiscale, string password = null)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");

            LoginModels loginModel = new LoginModels();
            loginModel.userName = string.Empty;
            loginModel.password = string.Empty;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "";

                    // With no password the query only fetches the stored credentials. With a
                    // password it also requires that password to match.
                    if (password == null)
                    {
                        query = "SELECT SN_ISCRIZIONI_UTENTI.CODICE_FISCALE, SN_ISCRIZIONI_PASSWORD.[PASSWORD],isnull(SN_ISCRIZIONI_PASSWORD.PrimoAccesso,0) FROM SN_ISCRIZIONI_UTENTI INNER JOIN   SN_ISCRIZIONI_PASSWORD ON SN_ISCRIZIONI_UTENTI.R_PAGANTE = SN_ISCRIZIONI_PASSWORD.R_UTENTE" +
                       "	where SN_ISCRIZIONI_UTENTI.codice_fiscale=@USER";
                    }
                    else
                    {
                        // The COLLATE Latin1_General_CS_AS on both sides makes the comparison
                        // case- and accent-sensitive, whatever the column's default collation. For
                        // example, "Abc" will not match a stored "abc".
                        query = "SELECT SN_ISCRIZIONI_UTENTI.CODICE_FISCALE, SN_ISCRIZIONI_PASSWORD.[PASSWORD],isnull(SN_ISCRIZIONI_PASSWORD.PrimoAccesso,0) FROM SN_ISCRIZIONI_UTENTI INNER JOIN   SN_ISCRIZIONI_PASSWORD ON SN_ISCRIZIONI_UTENTI.R_PAGANTE = SN_ISCRIZIONI_PASSWORD.R_UTENTE" +
                       "	where SN_ISCRIZIONI_UTENTI.codice_fiscale=@USER and (PASSWORD COLLATE Latin1_General_CS_AS) = (@PASSWORD COLLATE Latin1_General_CS_AS)";
                    }
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@USER", codiceFiscale);
                        // @PASSWORD is added only in the second mode, because only that query text
                        // refers to it.
                        if (password != null)
                        {
                            cmd.Parameters.AddWithValue("@PASSWORD", password);
                        }
                        
                       
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                int count = 0;
                                while (reader.Read())
                                {
                                    loginModel.userName = reader[0].ToString();
                                    loginModel.password = reader[1].ToString();
                                    // isnull in the query turns a NULL PrimoAccesso into 0, so
                                    // this field reads "0" in that case, never an empty string
                                    // from DBNull.
                                    loginModel.primoAccesso = reader[2].ToString();
                                    // blocca is reset on every row, so only the check after the
                                    // loop decides its final value.
                                    loginModel.blocca = "0";
                                    count++;
                                }
                                // More than one matching row sets blocca to "1". For example, two
                                // SN_ISCRIZIONI_UTENTI rows with the same codice fiscale give
                                // count 2 and blocca "1", and the other fields hold the second
                                // row.
                                if (count > 1)
                                {
                                    loginModel.blocca = "1";
                                }
                            }
                            connection.Close();
                            // No matches still reach this return, with userName "" and blocca
                            // never assigned here.
                            return loginModel;

                        
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return null;
                        }

                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Same contract as getLoginSnIscrizioniPasswordSuPagante. The only difference is that the
        /// password row is joined through the user's own CODICE instead of R_PAGANTE.
        /// </summary>
        public static LoginModels getLoginSnIscrizioniPassword(string codiceFiscale, string password = null)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");

            LoginModels loginModel = new LoginModels();
            loginModel.userName = string.Empty;
            loginModel.password = string.Empty;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "";

                    if (password == null)
                    {
                        query = "SELECT SN_ISCRIZIONI_UTENTI.CODICE_FISCALE, SN_ISCRIZIONI_PASSWORD.[PASSWORD],isnull(SN_ISCRIZIONI_PASSWORD.PrimoAccesso,0) FROM SN_ISCRIZIONI_UTENTI INNER JOIN   SN_ISCRIZIONI_PASSWORD ON SN_ISCRIZIONI_UTENTI.CODICE = SN_ISCRIZIONI_PASSWORD.R_UTENTE" +
                       "	where SN_ISCRIZIONI_UTENTI.codice_fiscale=@USER";
                    }
                    else
                    {
                        // Case- and accent-sensitive password comparison, as in the payer variant.
                        query = "SELECT SN_ISCRIZIONI_UTENTI.CODICE_FISCALE, SN_ISCRIZIONI_PASSWORD.[PASSWORD],isnull(SN_ISCRIZIONI_PASSWORD.PrimoAccesso,0) FROM SN_ISCRIZIONI_UTENTI INNER JOIN   SN_ISCRIZIONI_PASSWORD ON SN_ISCRIZIONI_UTENTI.CODICE = SN_ISCRIZIONI_PASSWORD.R_UTENTE" +
                       "	where SN_ISCRIZIONI_UTENTI.codice_fiscale=@USER and (PASSWORD COLLATE Latin1_General_CS_AS) = (@PASSWORD COLLATE Latin1_General_CS_AS)";
                    }
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@USER", codiceFiscale);
                        if (password != null)
                        {
                            cmd.Parameters.AddWithValue("@PASSWORD", password);
                        }



                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                int count = 0;
                                while (reader.Read())
                                {
                                    loginModel.userName = reader[0].ToString();
                                    loginModel.password = reader[1].ToString();
                                    loginModel.primoAccesso = reader[2].ToString();
                                    loginModel.blocca = "0";
                                    count++;
                                }
                                // Duplicate matches set blocca to "1"; a single match leaves "0".
                                if (count > 1)
                                {
                                    loginModel.blocca = "1";
                                }
                            }
                            connection.Close();
                            // Returns a model even when nothing matched. In that case userName is
                            // "", which callers use to detect failure.
                            return loginModel;


                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return null;
                        }

                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// SPID login for registration users. It selects the join key from the attivaPswsuPagante
        /// flag given by the caller, instead of reading the system setting itself.
        /// </summary>
        public static LoginModels getLoginSnIscrizioniSPID(string codiceFiscale, string attivaPswsuPagante, bool CredenzialiAttive  = false)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");

            LoginModels loginModel = new LoginModels();
            loginModel.userName = string.Empty;
            loginModel.password = string.Empty;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "";
                    // Only the exact string "1" selects the payer join; any other value, null
                    // included, joins on the user's own CODICE.
                    if (attivaPswsuPagante == "1")
                    {
                        query = "SELECT SN_ISCRIZIONI_UTENTI.CODICE_FISCALE, SN_ISCRIZIONI_PASSWORD.PASSWORD from SN_ISCRIZIONI_UTENTI INNER JOIN   SN_ISCRIZIONI_PASSWORD ON SN_ISCRIZIONI_UTENTI.R_PAGANTE = SN_ISCRIZIONI_PASSWORD.R_UTENTE" +
                           "  where SN_ISCRIZIONI_UTENTI.codice_fiscale=@USER ";
                    }
                    else
                    {
                        // Because this is an inner join, a user with no password row is not found,
                        // even though SPID does not use the password.
                        query = "SELECT SN_ISCRIZIONI_UTENTI.CODICE_FISCALE, SN_ISCRIZIONI_PASSWORD.PASSWORD from SN_ISCRIZIONI_UTENTI INNER JOIN   SN_ISCRIZIONI_PASSWORD ON SN_ISCRIZIONI_UTENTI.CODICE = SN_ISCRIZIONI_PASSWORD.R_UTENTE" +
                           "  where SN_ISCRIZIONI_UTENTI.codice_fiscale=@USER ";
                    }
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@USER", codiceFiscale);
                      
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                int count = 0;
                                while (reader.Read())
                                {
                                    loginModel.userName = reader[0].ToString();
                                    // With CredenzialiAttive false (the default) the password is
                                    // replaced by the "SPID" marker. With true, the stored
                                    // password is returned.
                                    if (!CredenzialiAttive)
                                        loginModel.password = "SPID";
                                    else
                                        loginModel.password = reader[1].ToString();
                                    // primoAccesso is always "1" on this path, whatever the
                                    // database holds.
                                    loginModel.primoAccesso = "1";
                                    loginModel.blocca = "0";
                                    count++;
                                }

                                // As in the password variants, several matching rows set blocca to
                                // "1".
                                if (count > 1)
                                {
                                    loginModel.blocca = "1";
                                }
                            }
                            connection.Close();
                            // An unmatched codice fiscale returns a model with empty userName, not
                            // null.
                            return loginModel;
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Reports whether the codice fiscale exists in SN_ISCRIZIONI_UTENTI. A database error also
        /// returns false, the same as absence.
        /// </summary>
        public static bool ispresenteInIscrizioni(string codiceFiscale)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "SELECT        SN_ISCRIZIONI_UTENTI.CODICE_FISCALE FROM SN_ISCRIZIONI_UTENTI where SN_ISCRIZIONI_UTENTI.codice_fiscale=@CF ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@CF", codiceFiscale);
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                int count = 0;
                                // The first row read is enough to return true. The connection's
                                // using block disposes it even though the Close below is skipped.
                                while (reader.Read())
                                {
                                    //presente
                                    return true;
                                }
                                // count is never incremented, so an empty result always takes this
                                // branch and returns false.
                                if (count == 0)
                                    return false;
                            }
                            connection.Close();
                            return false;
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return false;
                }
            }
        }
        /// <summary>
        /// Same existence check, but by SN_ISCRIZIONI_UTENTI.CODICE instead of codice fiscale. The
        /// bool parameter distinguishes this overload from the string-only one.
        /// </summary>
        public static bool ispresenteInIscrizioni(string codiceUtente, bool codUtente)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "SELECT        SN_ISCRIZIONI_UTENTI.CODICE_FISCALE FROM SN_ISCRIZIONI_UTENTI where SN_ISCRIZIONI_UTENTI.CODICE=@CODICE_UT ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        // The code is passed as a string, so SQL Server converts it for the
                        // comparison with CODICE.
                        cmd.Parameters.AddWithValue("@CODICE_UT", codiceUtente);
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                int count = 0;
                                while (reader.Read())
                                {
                                    //presente
                                    return true;
                                }
                                if (count == 0)
                                    return false;
                            }
                            connection.Close();
                            return false;
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return false;
                }
            }
        }
        /// <summary>
        /// Returns the codice fiscale stored for a registration user code, or "" when there is no
        /// match or an error occurs.
        /// </summary>
        public static string ispresenteInIscrizioniGetCF(string codiceUtente, bool codUtente)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "SELECT        SN_ISCRIZIONI_UTENTI.CODICE_FISCALE FROM SN_ISCRIZIONI_UTENTI where SN_ISCRIZIONI_UTENTI.CODICE=@CODICE_UT ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@CODICE_UT", codiceUtente);
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                int count = 0;
                                while (reader.Read())
                                {
                                    // A database NULL comes back as DBNull.Value, whose ToString
                                    // is ""; the ?? only guards a null reference. If several rows
                                    // match, the first one read wins.
                                    return (reader[0] ?? "").ToString();
                                }
                                if (count == 0)
                                    return "";
                            }
                            connection.Close();
                            return "";
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return "";
                }
            }
        }
        /// <summary>
        /// Returns the email of the payer linked through R_PAGANTE to the registration user with
        /// this codice fiscale. It returns "" when there is no user, no payer or an error, and ""
        /// for a NULL email as well.
        /// </summary>
        public static string GetEmailByCFUser(string codiceFiscale)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "SELECT SN_ISCRIZIONI_PAGANTI.EMAIL from SN_ISCRIZIONI_PAGANTI INNER JOIN SN_ISCRIZIONI_UTENTI ON SN_ISCRIZIONI_UTENTI.R_PAGANTE = SN_ISCRIZIONI_PAGANTI.CODICE where SN_ISCRIZIONI_UTENTI.CODICE_FISCALE = @USER ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@USER", codiceFiscale);
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                int count = 0;
                                while (reader.Read())
                                {
                                    // Only the first matching row is read and returned.
                                    return (reader[0] ?? "").ToString();
                                }
                                if (count == 0)
                                    return "";
                            }
                            connection.Close();
                            return "";
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return "";
                }
            }
        }
        /// <summary>
        /// Existence check on SN_UTENTI by codice fiscale. It returns true on the first row and
        /// false on no rows or any error.
        /// </summary>
        public static bool ispresenteInSnUtenti(string codiceFiscale)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "SELECT SN_UTENTI.CODICE_FISCALE FROM SN_UTENTI where SN_UTENTI.codice_fiscale=@CF ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@CF", codiceFiscale);
                        try
                        {
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                int count = 0;
                                while (reader.Read())
                                {
                                    //presente
                                    return true;
                                }
                                if (count == 0)
                                    return false;
                            }
                            connection.Close();
                            return false;
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return false;
                }
            }
        }

        /// <summary>
        /// Stores a new verification code for a codice fiscale and an email address or phone
        /// number. It first deletes earlier rows for the same codice fiscale, channel and address,
        /// so only the newest code for that address remains. It returns true after the insert and
        /// false on any exception.
        /// </summary>
        public static bool InsertCodiceVerifica(string codiceFiscale, string EmailSms, string tipo, string codiceVerifica)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = string.Empty;
                    // Only the exact, case-sensitive string "Email" selects the email column; any
                    // other tipo is treated as SMS.
                    if (tipo == "Email")
                        query = "DELETE FROM SN_ISCRIZIONI_CONFERMA_SMS_EMAIL WHERE CODICE_FISCALE = @CODICE_FISCALE AND TIPOLOGIA = @TIPOLOGIA AND EMAIL = @EMAIL";
                    else
                        query = "DELETE FROM SN_ISCRIZIONI_CONFERMA_SMS_EMAIL WHERE CODICE_FISCALE = @CODICE_FISCALE AND TIPOLOGIA = @TIPOLOGIA AND SMS = @SMS";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale);
                        cmd.Parameters.AddWithValue("@TIPOLOGIA", tipo);
                        if (tipo == "Email")
                            cmd.Parameters.AddWithValue("@EMAIL", EmailSms);
                        else
                            cmd.Parameters.AddWithValue("@SMS", EmailSms);
                        // The delete runs through ExecuteReader and the reader is never disposed.
                        cmd.ExecuteReader();
                        // Closing the connection also closes that pending reader. Without this,
                        // the next command on the same connection would fail while the reader is
                        // still open.
                        connection.Close();
                    }
                    query = "insert into SN_ISCRIZIONI_CONFERMA_SMS_EMAIL (CODICE_FISCALE, EMAIL, SMS, TIPOLOGIA, CODICE_VERIFICA, DATA_INVIO, DATA_CONFERMA, CONFERMATO) VALUES (@CODICE_FISCALE, @EMAIL, @SMS, @TIPOLOGIA, @CODICE_VERIFICA, @DATA_INVIO, @DATA_CONFERMA, @CONFERMATO) ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale);

                        // Exactly one of EMAIL and SMS is filled and the other is stored as NULL,
                        // which matches the column the delete above filters on.
                        if (tipo == "Email")
                        {
                            cmd.Parameters.AddWithValue("@EMAIL", EmailSms);
                            cmd.Parameters.AddWithValue("@SMS", DBNull.Value);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@EMAIL", DBNull.Value);
                            cmd.Parameters.AddWithValue("@SMS", EmailSms);
                        }
                        cmd.Parameters.AddWithValue("@TIPOLOGIA", tipo);
                        cmd.Parameters.AddWithValue("@CODICE_VERIFICA", codiceVerifica);
                        // The send time comes from the application's local clock.
                        cmd.Parameters.AddWithValue("@DATA_INVIO", DateTime.Now);
                        cmd.Parameters.AddWithValue("@DATA_CONFERMA", DBNull.Value);
                        // Each new code starts unconfirmed with a NULL confirmation date.
                        // ConfermaCodiceVerifica looks only for rows in this state.
                        cmd.Parameters.AddWithValue("@CONFERMATO", false);
                        cmd.ExecuteReader();
                        connection.Close();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return false;
                }
            }
        }

        /// <summary>
        /// Confirms a code by checking that exactly one unconfirmed row has this codice fiscale and
        /// code, then marking it confirmed. Every exception is caught by the single outer catch and
        /// becomes false.
        /// </summary>
        public static bool ConfermaCodiceVerifica(string codiceFiscale, string codiceVerifica)
        {
            int conta = 0;
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "SELECT * FROM SN_ISCRIZIONI_CONFERMA_SMS_EMAIL WHERE CODICE_FISCALE = @CODICE_FISCALE AND CODICE_VERIFICA = @CODICE_VERIFICA AND CONFERMATO = 0 ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale);
                        cmd.Parameters.AddWithValue("@CODICE_VERIFICA", codiceVerifica);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            // Counts the matching unconfirmed rows. The row contents are never
                            // read.
                            while (reader.Read())
                            {
                                conta++;
                            }
                            // No match (wrong or already used code) and several matches (the same
                            // code pending more than once) both return false. The using blocks
                            // dispose the reader and the connection.
                            if (conta == 0 || conta > 1)
                            {
                                return false;
                            }
                        }
                        connection.Close();
                        // This branch is always taken here, because every other count value has
                        // already returned false.
                        if (conta == 1)
                        {
                            // GETDATE() stamps the confirmation with the database server's clock,
                            // while DATA_INVIO used the application's clock.
                            query = "UPDATE SN_ISCRIZIONI_CONFERMA_SMS_EMAIL SET CONFERMATO = 1, DATA_CONFERMA = GETDATE() WHERE CODICE_FISCALE = @CODICE_FISCALE AND CODICE_VERIFICA = @CODICE_VERIFICA ";
                            connection.Open();
                            using (SqlCommand cmd2 = new SqlCommand(query.ToString(), connection))
                            {
                                cmd2.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale);
                                cmd2.Parameters.AddWithValue("@CODICE_VERIFICA", codiceVerifica);
                                // As in InsertCodiceVerifica, the update runs through
                                // ExecuteReader.
                                cmd2.ExecuteReader();
                                connection.Close();
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }

                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return false;
                }
            }
        }
        /// <summary>
        /// Overwrites the registration password stored under R_UTENTE = codice and resets
        /// PrimoAccesso to 0. The login methods read that 0 back through isnull.
        /// </summary>
        public static bool RipristinoPassword(int codice, string password)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string query = "UPDATE SN_ISCRIZIONI_PASSWORD SET PASSWORD = @PASSWORD, PrimoAccesso = 0 WHERE R_UTENTE = @CODICE ";
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), connection))
                    {
                        cmd.Parameters.AddWithValue("@PASSWORD", password);
                        cmd.Parameters.AddWithValue("@CODICE", codice);
                        // The number of affected rows is not read, so true means only that no
                        // exception occurred. A codice with no password row changes nothing and
                        // still returns true.
                        cmd.ExecuteReader();
                        connection.Close();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // On failure the connection is released only by the enclosing using block.
                    return false;
                }
            }
        }
    }
}
