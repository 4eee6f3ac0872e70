/*
 * Looks up one payer row in the SN_PAGANTI table by its codice and copies chosen columns into one
 * of three form models. Each static method reads the "connectionTo" setting, opens its own
 * SqlConnection, runs a parameterized SELECT, copies every returned row into a single model
 * instance and counts the rows. The model is returned only when exactly one row matched. Zero
 * rows, several rows, or any exception while opening, querying or reading all give null, so a
 * caller cannot tell "not found" from "failed". No state is shared between calls.
 */
using System;
using System.Web;

namespace iscrizioniNetMvc.DB
{
    /// <summary>
    /// Stateless holder of static lookups; every call builds and disposes its own connection and
    /// command.
    /// </summary>
    public class DBSNPagamenti
    {
        /// <summary>
        /// Returns the bank coordinates (ABI, CAB, CIN, account number, IBAN) and the RID flag as a
        /// bool for the given payer code, or null.
        /// </summary>
        public static Models.ModuloPAGAME001Models moduloPAGAME001ModelsIban(string codicepagante)
        {
            string _conn = ConfigurationHelper.getParams("connectionTo");

            Models.ModuloPAGAME001Models Pagante = new Models.ModuloPAGAME001Models();

            using (System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(_conn))
            {
                try
                {
                    string sqlstrSELECT = @"SELECT SN_PAGANTI.ABI, " +
                                              " SN_PAGANTI.CAB, " +
                                              " SN_PAGANTI.CIN, " +
                                              " SN_PAGANTI.CC," +
                                              " SN_PAGANTI.IBAN, " +
                                              " SN_PAGANTI.RID ";

                    // The code is passed as a parameter rather than concatenated, so its text
                    // never becomes part of the SQL.
                    sqlstrSELECT = sqlstrSELECT + " FROM SN_PAGANTI where SN_PAGANTI.codice = @codice";

                    sqlConn.Open();

                    using (System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand(sqlstrSELECT.ToString(), sqlConn))
                    {
                        // A null code is sent as the empty string so the parameter always has a
                        // value; it then matches only rows whose codice is empty.
                        sqlCmd.Parameters.AddWithValue("@codice", codicepagante ?? string.Empty);
                        try
                        {
                            Int32 numrecord = 0;
                            using (System.Data.IDataReader reader = sqlCmd.ExecuteReader())
                            {

                                // Each row overwrites the same model fields. If two rows match,
                                // the last one's values are kept, but the count check below still
                                // returns null.
                                while (reader.Read())
                                {
                                    Pagante.ABI = reader[0].ToString();
                                    Pagante.CAB = reader[1].ToString();
                                    Pagante.CIN = reader[2].ToString();
                                    Pagante.contoCorrente = reader[3].ToString();
                                    Pagante.IBAN = reader[4].ToString();
                                    // A database NULL turns into "" through ToString, and a stored
                                    // text "null" is caught case-insensitively; both mean false.
                                    // Other text goes to Convert.ToBoolean, which accepts
                                    // "True"/"false" in any case. A value such as "1" throws
                                    // FormatException, which the inner catch turns into a null
                                    // result for the whole lookup.
                                    if (reader[5].ToString().ToLower() != "null" && reader[5].ToString() != "")
                                    {
                                        Pagante.RID = Convert.ToBoolean(reader[5].ToString());
                                    }
                                    else
                                    {
                                        Pagante.RID = false;
                                    }
                                    numrecord = numrecord + 1;
                                }
                            }
                            // The reader is already disposed here. Closing now comes before
                            // returning, and the using block would also close it on exit.
                            sqlConn.Close();
                            // Exactly one match is required: 1 row gives the model, and 0 or 2+
                            // rows give null.
                            if (numrecord == 1)
                            {
                                return Pagante;
                            }
                            else
                            {
                                return null;
                            }

                        }
                        catch (Exception)
                        {
                            // Covers failures from ExecuteReader and from the per-column
                            // conversions, such as a RID that is not a boolean.
                            sqlConn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    // Reached mainly when Open fails, for example when the server cannot be
                    // reached or the connection string is invalid.
                    sqlConn.Close();
                    return null;
                }
            }
        }


        /// <summary>
        /// Same lookup as the PAGAME001 method, plus the MAV column. Here RID is kept as raw text,
        /// so a non-boolean RID no longer makes the lookup fail.
        /// </summary>
        public static Models.ModuloPAGAME005Models moduloPAGAME005ModelsIban(string codicepagante)
        {
            string _conn = ConfigurationHelper.getParams("connectionTo");

            Models.ModuloPAGAME005Models Pagante = new Models.ModuloPAGAME005Models();

            using (System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(_conn))
            {
                try
                {
                    string sqlstrSELECT = @"SELECT SN_PAGANTI.ABI, " +
                                              " SN_PAGANTI.CAB, " +
                                              " SN_PAGANTI.CIN, " +
                                              " SN_PAGANTI.CC," +
                                              " SN_PAGANTI.IBAN, " +
                                              " SN_PAGANTI.RID, " +
                                              " SN_PAGANTI.MAV ";

                    // The WHERE clause and the single @codice parameter are the same in all three
                    // methods; only the selected columns and the mapping differ.
                    sqlstrSELECT = sqlstrSELECT + " FROM SN_PAGANTI where SN_PAGANTI.codice = @codice";

                    sqlConn.Open();

                    using (System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand(sqlstrSELECT.ToString(), sqlConn))
                    {
                        // Null is replaced by the empty string for the same reason as in the first
                        // method.
                        sqlCmd.Parameters.AddWithValue("@codice", codicepagante ?? string.Empty);
                        try
                        {
                            Int32 numrecord = 0;
                            using (System.Data.IDataReader reader = sqlCmd.ExecuteReader())
                            {

                                while (reader.Read())
                                {
                                    Pagante.ABI = reader[0].ToString();
                                    Pagante.CAB = reader[1].ToString();
                                    Pagante.CIN = reader[2].ToString();
                                    Pagante.contoCorrente = reader[3].ToString();
                                    Pagante.IBAN = reader[4].ToString();
                                    // RID and MAV are copied as strings without interpretation. A
                                    // database NULL becomes "" and a stored "null" text stays as
                                    // it is.
                                    Pagante.RID = reader[5].ToString();
                                    Pagante.MAV = reader[6].ToString();
                                    numrecord = numrecord + 1;
                                }
                            }
                            sqlConn.Close();
                            // A duplicate codice again gives null rather than picking one row.
                            if (numrecord == 1)
                            {
                                return Pagante;
                            }
                            else
                            {
                                return null;
                            }

                        }
                        catch (Exception)
                        {
                            sqlConn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    sqlConn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the RID flag, the account holder's name, tax code, address, contact data and
        /// IBAN for the given payer code, or null.
        /// </summary>
        public static Models.ModuloPAGAME006Models moduloPAGAME006ModelsIban(string codicepagante)
        {
            string _conn = ConfigurationHelper.getParams("connectionTo");

            Models.ModuloPAGAME006Models Pagante = new Models.ModuloPAGAME006Models();

            using (System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(_conn))
            {
                try
                {
                    // RID is the first column here, so the ordinal indexes below differ from the
                    // other two methods. Reordering this SELECT requires renumbering every
                    // reader[n].
                    string sqlstrSELECT = @"SELECT SN_PAGANTI.RID, " +
                                              " SN_PAGANTI.NOME, " +
                                              " SN_PAGANTI.COGNOME, " +
                                              " SN_PAGANTI.CODICE_FISCALE, " +
                                              " SN_PAGANTI.INDIRIZZO, " +
                                              " SN_PAGANTI.CAP, " +
                                              " SN_PAGANTI.CITTA, " +
                                              " SN_PAGANTI.PROVINCIA, " +
                                              " SN_PAGANTI.TELEFONO, " +
                                              " SN_PAGANTI.EMAIL, " +
                                              " SN_PAGANTI.IBAN ";

                    sqlstrSELECT = sqlstrSELECT + " FROM SN_PAGANTI where SN_PAGANTI.codice = @codice";

                    sqlConn.Open();

                    using (System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand(sqlstrSELECT.ToString(), sqlConn))
                    {
                        // A null code becomes the empty string, as in the other lookups.
                        sqlCmd.Parameters.AddWithValue("@codice", codicepagante ?? string.Empty);
                        try
                        {
                            Int32 numrecord = 0;
                            using (System.Data.IDataReader reader = sqlCmd.ExecuteReader())
                            {

                                while (reader.Read())
                                {
                                    // Same NULL and "null" handling as the first method, applied
                                    // to column 0. Unparseable text again ends in the catch and a
                                    // null result.
                                    if (reader[0].ToString().ToLower() != "null" && reader[0].ToString() != "")
                                    {
                                        Pagante.RID = Convert.ToBoolean(reader[0].ToString());
                                    }
                                    else
                                    {
                                        Pagante.RID = false;
                                    }
                                    // Text columns use ToString, so database NULLs become empty
                                    // strings rather than null in the model.
                                    Pagante.nomeIntest = reader[1].ToString();
                                    Pagante.cognomeIntest = reader[2].ToString();
                                    Pagante.codFisc = reader[3].ToString();
                                    Pagante.indirizzo = reader[4].ToString();
                                    Pagante.cap = reader[5].ToString();
                                    Pagante.citta = reader[6].ToString();
                                    Pagante.provincia = reader[7].ToString();
                                    Pagante.telefono = reader[8].ToString();
                                    Pagante.email = reader[9].ToString();
                                    // IBAN is the last selected column, at index 10.
                                    Pagante.IBAN = reader[10].ToString();
                                    numrecord = numrecord + 1;
                                }
                            }
                            sqlConn.Close();
                            // Exactly one row yields the model, and any other count yields null.
                            if (numrecord == 1)
                            {
                                return Pagante;
                            }
                            else
                            {
                                return null;
                            }

                        }
                        catch (Exception)
                        {
                            // Conversion or read errors end here, and the caller only sees null.
                            sqlConn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    sqlConn.Close();
                    return null;
                }
            }
        }
    }
}
