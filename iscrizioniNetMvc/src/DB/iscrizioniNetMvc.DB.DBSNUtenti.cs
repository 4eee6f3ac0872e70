/*
 * Reads and prepares writes for one enrolment row per user in SN_ISCRIZIONI_UTENTI, plus one read
 * from sn_piani_dopo_scuola, covering the transport, children, income-bracket and ISEE forms. The
 * get methods open their own connection from the "connectionTo" setting, run a parameterized
 * select, and copy the columns into a new form model. The readers keyed by codice fiscale return
 * that model only when exactly one row matched, and null otherwise. The update methods execute
 * nothing. They build an SqlCommand bound to the caller's connection and transaction and hand it
 * back through an out parameter, so the caller decides when to run it and whether to commit.
 */
using iscrizioniNetMvc.Models;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using System.Web;

namespace iscrizioniNetMvc.DB
{
    public static partial class DBSNUtenti
    {
        /// <summary>
        /// Prepares, without executing, an update that sets only ISEE for the row whose CODICE
        /// equals codiceUtente. It returns true with the command in the out parameter, or false
        /// with a null command if building it throws. The caller must execute the command on the
        /// open connection passed in, inside the same transaction.
        /// </summary>
        public static bool updateModuloADISEEGenerico(Int32 codiceUtente, String isee, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // In the UPDATE ... FROM form, the FROM names the updated table itself, so this
                // behaves like a plain UPDATE filtered on CODICE. Every row with that CODICE is
                // changed; no row changes if none match.
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.ISEE=@ISEE "
                + " "
                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";

                // The command uses the caller's connection and transaction and is not disposed
                // here. Ownership passes to the caller with the out parameter.
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;
                // A comma decimal separator is turned into a dot before sending, so "12345,60" is
                // stored from the text "12345.60". A null ISEE becomes SQL NULL and clears the
                // column.
                command.Parameters.Add(new SqlParameter("@ISEE", isee != null ? (SqlString)isee.Replace(",", ".") : SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception e)
            {
                // An out parameter must be assigned on every path, so the failure path sets it to
                // null. Callers should test the bool before using the command.
                command = null;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Loads the transport form for the user identified by codiceFiscale and stamps it with the
        /// caller's moduloAttivo. It returns null when no row or more than one row matches, and
        /// also when any exception occurs while opening, querying or reading. A not-found user and
        /// a database error therefore look the same to the caller.
        /// </summary>
        public static ModuloTRASPORTO001Models getModuloTRASPORTO001Models(String codiceFiscale, string moduloAttivo)
        {
            // The connection string is read under the key "connectionTo". The same key is used by
            // every reader in this class.
            String connString = ConfigurationHelper.getParams("connectionTo");
            ModuloTRASPORTO001Models value = new ModuloTRASPORTO001Models();
            using (SqlConnection sqlConnection = new SqlConnection(connString))
            {
                try
                {
                    StringBuilder builder = new StringBuilder();
                    // ISNULL substitutes -1 for missing stop references and '' for missing text.
                    // The model therefore never holds null for these columns, and the values
                    // mirror the defaults written back by updateModuloTRASPORTO001.
                    builder.Append(" select ISNULL(R_FERMATA_TRASPORTO,-1),ISNULL(FERMATA_RICHIESTA_TRASPORTO,''), ISNULL(R_FERMATA_TRASPORTO_OPZIONALE,-1), ISNULL(NOMINATIVO_DELEGATO_TRASPORTO_1,''), ISNULL(NOMINATIVO_DELEGATO_TRASPORTO_2,'')  from sn_iscrizioni_utenti  where codice_fiscale=@CODICE_FISCALE");
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(builder.ToString(), sqlConnection))
                    {
                        try
                        {
                            // A null codiceFiscale is sent as DBNull. Under the default ANSI_NULLS
                            // setting, "= NULL" matches no row, so count stays 0 and the method
                            // returns null.
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            // Counts the matched rows. The loop overwrites the model on each row,
                            // and only a single match is accepted afterwards.
                            int count = 0;
                            using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                            {
                                while (sqlDataReader.Read())
                                {

                                    // Each value is turned into text with ToString. A numeric stop
                                    // reference of 12 becomes "12", and the ISNULL default becomes
                                    // "-1".
                                    value.rFermata = sqlDataReader[0].ToString();
                                    value.fermataProposta = sqlDataReader[1].ToString();
                                    value.rFermataOpzionale = sqlDataReader[2].ToString();
                                    value.nominativoDelegato1 = sqlDataReader[3].ToString();
                                    value.nominativoDelegato2 = sqlDataReader[4].ToString();
                                    // moduloAttivo is not read from the database. It is copied
                                    // from the argument only when a row is read, so it stays unset
                                    // when nothing matches; the model is discarded in that case
                                    // anyway.
                                    value.moduloAttivo = moduloAttivo;

                                    count++;
                                }
                            }
                            sqlConnection.Close();
                            // The check requires exactly one row. Zero rows (unknown codice
                            // fiscale) or duplicates (two rows sharing it) both give null rather
                            // than a partially trusted model.
                            if (count == 1)
                            {
                                return value;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure in parameter setup, execution or reading ends here and
                            // yields null. The using block would also dispose the connection.
                            sqlConnection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures from opening the connection, such as a bad connection
                    // string or an unreachable server. It also yields null.
                    sqlConnection.Close();
                    return null;
                }
            }
        }


        /// <summary>
        /// Same flow as getModuloTRASPORTO001Models, but for the form with separate outbound and
        /// return stops. It reads eight columns instead of five and returns null unless exactly one
        /// row matches codiceFiscale.
        /// </summary>
        public static ModuloTRASPORTO002Models getModuloTRASPORTO002Models(String codiceFiscale, string moduloAttivo)
        {
            String connString = ConfigurationHelper.getParams("connectionTo");
            ModuloTRASPORTO002Models value = new ModuloTRASPORTO002Models();
            using (SqlConnection sqlConnection = new SqlConnection(connString))
            {
                try
                {
                    StringBuilder builder = new StringBuilder();
                    // Column order here drives the reader indexes below. Indexes 0–1 are the
                    // outbound stop and the requested outbound stop, 2–3 their return
                    // counterparts, 4–5 the optional outbound and return stops, and 6–7 the two
                    // delegate names. Inserting a column shifts every later index.
                    builder.Append(" select ISNULL(R_FERMATA_TRASPORTO,-1),ISNULL(FERMATA_RICHIESTA_TRASPORTO,''),ISNULL(R_FERMATA_TRASPORTO_RITORNO,-1),ISNULL(FERMATA_RICHIESTA_TRASPORTO_RITORNO,''),ISNULL(R_FERMATA_TRASPORTO_OPZIONALE,-1), ISNULL(R_FERMATA_TRASPORTO_OPZIONALE_RITORNO,-1), ISNULL(NOMINATIVO_DELEGATO_TRASPORTO_1,''), ISNULL(NOMINATIVO_DELEGATO_TRASPORTO_2,'') from sn_iscrizioni_utenti  where codice_fiscale=@CODICE_FISCALE");
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(builder.ToString(), sqlConnection))
                    {
                        try
                        {
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            int count = 0;
                            using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                            {
                                while (sqlDataReader.Read())
                                {
                                    value.rFermata = sqlDataReader[0].ToString();
                                    value.fermataProposta = sqlDataReader[1].ToString();
                                    // Return-trip fields use the same -1 and '' defaults as the
                                    // outbound ones, matching what updateModuloTRASPORTO002 writes
                                    // when a model field is null.
                                    value.rFermataRitorno = sqlDataReader[2].ToString();
                                    value.fermataPropostaRitorno = sqlDataReader[3].ToString();
                                    value.rFermataOpzionale = sqlDataReader[4].ToString();
                                    value.rFermataOpzionaleRitorno = sqlDataReader[5].ToString();
                                    value.nominativoDelegato1 = sqlDataReader[6].ToString();
                                    value.nominativoDelegato2 = sqlDataReader[7].ToString();
                                    value.moduloAttivo = moduloAttivo;
                                    count++;
                                }
                            }
                            sqlConnection.Close();
                            // As in the other readers, anything but a single matching row discards
                            // the filled model and returns null.
                            if (count == 1)
                            {
                                return value;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception ex)
                        {
                            sqlConnection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    sqlConnection.Close();
                    return null;
                }
            }
        }


        /// <summary>
        /// Loads the children form: whether the three-or-more-children flag is set and the
        /// children-at-charge value. It returns null on no row, on duplicate rows, or on any
        /// exception.
        /// </summary>
        public static ModuloFIGLI001Models getModuloFIGLI001Models(String codiceFiscale, string moduloAttivo)
        {
            String connString = ConfigurationHelper.getParams("connectionTo");
            ModuloFIGLI001Models value = new ModuloFIGLI001Models();
            using (SqlConnection sqlConnection = new SqlConnection(connString))
            {
                try
                {
                    StringBuilder builder = new StringBuilder();
                    // TRE_O_PIU_FIGLI is defaulted through ISNULL, but figli_a_carico is not. A
                    // NULL figli_a_carico arrives as DBNull, whose ToString is the empty string.
                    builder.Append(" select isnull(TRE_O_PIU_FIGLI,0),figli_a_carico from sn_iscrizioni_utenti  where codice_fiscale=@CODICE_FISCALE");
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(builder.ToString(), sqlConnection))
                    {
                        try
                        {
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            int count = 0;
                            using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                            {
                                while (sqlDataReader.Read())
                                {
                                    bool fff;
                                    // The TryParse result replaces the parsed value in fff, so fff
                                    // only says whether the text is "True" or "False"
                                    // (case-insensitive). When it is, bool.Parse sets chk3Figli.
                                    // Any other text, for example "1", leaves chk3Figli at its
                                    // default.
                                    fff = bool.TryParse(sqlDataReader[0].ToString(), out fff);
                                    if (fff)
                                        value.chk3Figli = bool.Parse(sqlDataReader[0].ToString());
                                    // figliCarico is kept as text exactly as stored. It is empty
                                    // for NULL, so the update method later treats it as blank.
                                    value.figliCarico = sqlDataReader[1].ToString();
                                    value.moduloAttivo = moduloAttivo;
                                    count++;
                                }
                            }
                            sqlConnection.Close();
                            // A single matching row is required, as in the other readers, so
                            // duplicate codice fiscale rows give null.
                            if (count == 1)
                            {
                                return value;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception ex)
                        {
                            sqlConnection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    sqlConnection.Close();
                    return null;
                }
            }
        }



        /// <summary>
        /// Prepares the update for the children form on the row with CODICE = codiceUtente. It
        /// writes the three-or-more flag and the children-at-charge value. It returns the
        /// unexecuted command with true, or null with false if building it throws, for example when
        /// model is null.
        /// </summary>
        public static bool updateModuloFIGLI001(ModuloFIGLI001Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.TRE_O_PIU_FIGLI=@TRE_O_PIU_FIGLI, "
                    + " SN_ISCRIZIONI_UTENTI.FIGLI_A_CARICO=@FIGLI "
                + " "
                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;
                // The children count is stored only when the flag is checked and the text is
                // non-blank. Unchecking the flag, or leaving the field empty or whitespace, writes
                // NULL. A model with chk3Figli false and figliCarico "4" therefore clears the
                // column.
                if(model.figliCarico==null || model.figliCarico.Trim() == "" || !model.chk3Figli)
                    command.Parameters.Add(new SqlParameter("@FIGLI", DBNull.Value));
                else
                    command.Parameters.Add(new SqlParameter("@FIGLI", model.figliCarico ));

                // The flag is always written as the model's bool, so saving also resets a
                // previously set flag to false when it is unchecked.
                command.Parameters.Add(new SqlParameter("@TRE_O_PIU_FIGLI", model.chk3Figli));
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
        /// Prepares the update for the one-way transport form on the row with CODICE =
        /// codiceUtente. It writes the main stop, the requested stop, the optional stop and both
        /// delegate names. The command is returned unexecuted through the out parameter.
        /// </summary>
        public static bool updateModuloTRASPORTO001(ModuloTRASPORTO001Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.R_FERMATA_TRASPORTO=@R_FERMATA_TRASPORTO, "
                    + " SN_ISCRIZIONI_UTENTI.FERMATA_RICHIESTA_TRASPORTO=@FERMATA_RICHIESTA_TRASPORTO, "
                    + " SN_ISCRIZIONI_UTENTI.R_FERMATA_TRASPORTO_OPZIONALE=@R_FERMATA_TRASPORTO_OPZIONALE, "
                    + " SN_ISCRIZIONI_UTENTI.NOMINATIVO_DELEGATO_TRASPORTO_1=@NOMINATIVO_DELEGATO_TRASPORTO_1, "
                    + " SN_ISCRIZIONI_UTENTI.NOMINATIVO_DELEGATO_TRASPORTO_2=@NOMINATIVO_DELEGATO_TRASPORTO_2 "

                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;
                // Null model fields are replaced by the same values the reader's ISNULL produces:
                // "-1" for stop references and "" for text. A round trip through
                // getModuloTRASPORTO001Models and this update keeps unset fields unchanged. A
                // model with rFermata null writes "-1".
                command.Parameters.Add(new SqlParameter("@R_FERMATA_TRASPORTO", model.rFermata??"-1"));
                command.Parameters.Add(new SqlParameter("@FERMATA_RICHIESTA_TRASPORTO", model.fermataProposta ?? ""));
                command.Parameters.Add(new SqlParameter("@R_FERMATA_TRASPORTO_OPZIONALE", model.rFermataOpzionale ?? "-1"));
                command.Parameters.Add(new SqlParameter("@NOMINATIVO_DELEGATO_TRASPORTO_1", model.nominativoDelegato1 ?? ""));
                command.Parameters.Add(new SqlParameter("@NOMINATIVO_DELEGATO_TRASPORTO_2", model.nominativoDelegato2 ?? ""));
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
        /// Prepares the update for the outbound-and-return transport form, covering eight columns
        /// on the row with CODICE = codiceUtente. It returns true with the command, or null and
        /// false if building it throws, for example on a null model.
        /// </summary>
        public static bool updateModuloTRASPORTO002(ModuloTRASPORTO002Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.R_FERMATA_TRASPORTO=@R_FERMATA_TRASPORTO, "
                    + " SN_ISCRIZIONI_UTENTI.FERMATA_RICHIESTA_TRASPORTO=@FERMATA_RICHIESTA_TRASPORTO, "
                    + " SN_ISCRIZIONI_UTENTI.R_FERMATA_TRASPORTO_RITORNO=@R_FERMATA_TRASPORTO_RITORNO, "
                    + " SN_ISCRIZIONI_UTENTI.FERMATA_RICHIESTA_TRASPORTO_RITORNO=@FERMATA_RICHIESTA_TRASPORTO_RITORNO, "
                    + " SN_ISCRIZIONI_UTENTI.R_FERMATA_TRASPORTO_OPZIONALE=@R_FERMATA_TRASPORTO_OPZIONALE, "
                    + " SN_ISCRIZIONI_UTENTI.R_FERMATA_TRASPORTO_OPZIONALE_RITORNO=@R_FERMATA_TRASPORTO_OPZIONALE_RITORNO, "
                    + " SN_ISCRIZIONI_UTENTI.NOMINATIVO_DELEGATO_TRASPORTO_1=@NOMINATIVO_DELEGATO_TRASPORTO_1, "
                    + " SN_ISCRIZIONI_UTENTI.NOMINATIVO_DELEGATO_TRASPORTO_2=@NOMINATIVO_DELEGATO_TRASPORTO_2 "
                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;

                // Every stop reference defaults to "-1" and every text field to "". These match
                // the ISNULL defaults in getModuloTRASPORTO002Models, so a null in the model never
                // reaches the database as NULL.
                command.Parameters.Add(new SqlParameter("@R_FERMATA_TRASPORTO", model.rFermata ??"-1"));
                command.Parameters.Add(new SqlParameter("@FERMATA_RICHIESTA_TRASPORTO", model.fermataProposta??""));
                command.Parameters.Add(new SqlParameter("@R_FERMATA_TRASPORTO_RITORNO", model.rFermataRitorno??"-1"));
                command.Parameters.Add(new SqlParameter("@FERMATA_RICHIESTA_TRASPORTO_RITORNO", model.fermataPropostaRitorno ?? ""));
                command.Parameters.Add(new SqlParameter("@R_FERMATA_TRASPORTO_OPZIONALE", model.rFermataOpzionale ?? "-1"));
                command.Parameters.Add(new SqlParameter("@R_FERMATA_TRASPORTO_OPZIONALE_RITORNO", model.rFermataOpzionaleRitorno??"-1"));
                command.Parameters.Add(new SqlParameter("@NOMINATIVO_DELEGATO_TRASPORTO_1", model.nominativoDelegato1 ?? ""));
                command.Parameters.Add(new SqlParameter("@NOMINATIVO_DELEGATO_TRASPORTO_2", model.nominativoDelegato2 ?? ""));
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
        /// Loads the income-bracket form: the ISEE value, protocol number, three ISEE dates, the
        /// bracket reference and the children-at-charge value. It returns null unless exactly one
        /// row matches codiceFiscale, or when any parse or database error occurs.
        /// </summary>
        public static ModuloFASCIA001Models getModuloFASCIA001Models(String codiceFiscale, string moduloAttivo)
        {
            String connString = ConfigurationHelper.getParams("connectionTo");
            ModuloFASCIA001Models value = new ModuloFASCIA001Models();
            using (SqlConnection sqlConnection = new SqlConnection(connString))
            {
                try
                {
                    StringBuilder builder = new StringBuilder();
                    // ISEE defaults to 0 and the protocol number to ''. The three dates, r_fascia
                    // and figli_a_carico are read without defaults, so they may come back as
                    // DBNull.
                    builder.Append(" select isnull(isee,0) as isee,ISNULL(NUMERO_protocollo,''), SCADENZA_ISEE,CONSEGNA_ISEE,RILASCIO_ISEE,r_fascia,figli_a_carico from sn_iscrizioni_utenti  where codice_fiscale=@CODICE_FISCALE");
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(builder.ToString(), sqlConnection))
                    {
                        try
                        {
                            sqlCommand.Parameters.AddWithValue("@CODICE_FISCALE", (object)codiceFiscale ?? DBNull.Value);
                            int count = 0;
                            using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                            {
                                while (sqlDataReader.Read())
                                {
                                    // The ISEE is parsed and reformatted with two decimals under
                                    // the current culture. For example, 12345.6 becomes "12345.60"
                                    // with a dot culture or "12345,60" with a comma culture, and a
                                    // NULL becomes "0.00". Text that cannot be parsed throws and
                                    // makes the method return null.
                                    value.isee = (double.Parse(sqlDataReader[0].ToString()).ToString("0.00"));
                                    value.protocolloIsee = sqlDataReader[1].ToString();
                                    // A DBNull date turns into an empty string and then into a
                                    // null model field. Otherwise the value is converted to
                                    // DateTime and shown as the current culture's short date,
                                    // without the time part. The same rule applies to the two
                                    // following dates.
                                    value.scadenzaIsee = String.IsNullOrWhiteSpace(sqlDataReader[2].ToString()) ? null : Convert.ToDateTime(sqlDataReader[2].ToString()).ToShortDateString();
                                    value.consegnaIsee = String.IsNullOrWhiteSpace(sqlDataReader[3].ToString()) ? null : Convert.ToDateTime(sqlDataReader[3].ToString()).ToShortDateString();
                                    value.rilascioIsee = String.IsNullOrWhiteSpace(sqlDataReader[4].ToString()) ? null : Convert.ToDateTime(sqlDataReader[4].ToString()).ToShortDateString();
                                    // The bracket reference and figli_a_carico are copied as text.
                                    // Either is "" when its column is NULL.
                                    value.rFascia = sqlDataReader[5].ToString();
                                    value.figliCarico = sqlDataReader[6].ToString();

                                    value.moduloAttivo = moduloAttivo;
                                    count++;
                                }
                            }
                            sqlConnection.Close();
                            // Exactly one row is required. Zero or duplicate codice fiscale rows
                            // discard the model and return null.
                            if (count == 1)
                            {
                                return value;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception ex)
                        {
                            sqlConnection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    sqlConnection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads the user's after-school plan for the five weekdays plus an "altro" field from
        /// sn_piani_dopo_scuola, keyed by r_utente rather than codice fiscale. Unlike the other
        /// readers, a missing row does not give null but a model filled with "nessuno"; null is
        /// returned only on an exception.
        /// </summary>
        public static ModuloSERVZALNOLIX001Models getModuloSERVZALNOLIX001Models(int codiceUtente)
        {
            String connString = ConfigurationHelper.getParams("connectionTo");
            ModuloSERVZALNOLIX001Models value = new ModuloSERVZALNOLIX001Models();
            using (SqlConnection sqlConnection = new SqlConnection(connString))
            {
                try
                {
                    StringBuilder builder = new StringBuilder();
                    // codiceUtente is an int, so String.Format inserts only its digits, in place
                    // of a command parameter. A user 42 gives "... where r_utente=42".
                    builder.Append(String.Format(" select lunedi, martedi, mercoledi, giovedi, venerdi, altro from sn_piani_dopo_scuola where r_utente={0}", codiceUtente));
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(builder.ToString(), sqlConnection))
                    {
                        try
                        {
                            int count = 0;
                            using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                            {
                                while (sqlDataReader.Read())
                                {
                                    value.LUdss = sqlDataReader[0].ToString();
                                    value.MAdss = sqlDataReader[1].ToString();
                                    value.MEdss = sqlDataReader[2].ToString();
                                    value.GIdss = sqlDataReader[3].ToString();
                                    value.VEdss = sqlDataReader[4].ToString();
                                    value.ALdss = sqlDataReader[5].ToString();
                                    
                                    count++;
                                }
                            }
                            sqlConnection.Close();
                            // A single plan row returns the values as read. A NULL day is already
                            // the empty string through DBNull.ToString.
                            if (count == 1)
                            {
                                return value;
                            }
                            else
                            {
                                // With zero rows, or with more than one, every day and "altro" is
                                // set to "nessuno". When several rows matched, this also
                                // overwrites the last row's values copied in the loop.
                                value.LUdss = "nessuno";
                                value.MAdss = "nessuno";
                                value.MEdss = "nessuno";
                                value.GIdss = "nessuno";
                                value.VEdss = "nessuno";
                                value.ALdss = "nessuno";
                                return value;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any query or read failure gives null, the only case where this
                            // reader returns no model.
                            sqlConnection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    sqlConnection.Close();
                    return null;
                }
            }
        }


        /// <summary>
        /// Prepares the ISEE declaration update on the row with CODICE = codiceUtente. It writes
        /// the ISEE value, protocol number, the expiry, delivery and issue dates, and the
        /// large-family flag. It returns true with the unexecuted command, or null and false if
        /// building it throws.
        /// </summary>
        public static bool updateModuloADISEE002(moduloADISEE002Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.ISEE=@ISEE, "
                    + " SN_ISCRIZIONI_UTENTI.NUMERO_protocollo=@NUMERO_PROTOCOLLO, "
                    + " SN_ISCRIZIONI_UTENTI.SCADENZA_ISEE=@SCADENZA_ISEE, "
                    + " SN_ISCRIZIONI_UTENTI.CONSEGNA_ISEE=@CONSEGNA_ISEE, "
                    + " SN_ISCRIZIONI_UTENTI.RILASCIO_ISEE=@RILASCIO_ISEE, "
                    + " SN_ISCRIZIONI_UTENTI.FAMIGLIA_NUMEROSA=@FAMIGLIA_NUMEROSA "

                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;
                // A comma is replaced with a dot before sending. A null ISEE writes SQL NULL
                // rather than keeping the old value.
                command.Parameters.Add(new SqlParameter("@ISEE", model.isee != null ? (SqlString)model.isee.Replace(",", ".") : SqlString.Null));
                // The dates are sent as strings and converted by the server to the column types,
                // so their text must be in a format the server accepts. A null field writes NULL
                // and clears the stored date; the same holds for the protocol number.
                command.Parameters.Add(new SqlParameter("@SCADENZA_ISEE", model.scadenzaIsee != null ? (SqlString)model.scadenzaIsee : SqlString.Null));
                command.Parameters.Add(new SqlParameter("@NUMERO_PROTOCOLLO", model.protocolloIsee != null ? (SqlString)model.protocolloIsee : SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CONSEGNA_ISEE", model.consegnaIsee != null ? (SqlString)model.consegnaIsee : SqlString.Null));
                command.Parameters.Add(new SqlParameter("@RILASCIO_ISEE", model.rilascioIsee != null ? (SqlString)model.rilascioIsee : SqlString.Null));
                // The large-family flag is true only when both the family-size field and the
                // enable-ISEE-fields field equal "on", compared case-insensitively. If either is
                // null or any other text, false is written, so turning off the ISEE fields also
                // clears the flag.
                if (model.famigliaNumerosa != null && model.famigliaNumerosa.ToLower() == "on" && model.abilitaCampiIsee != null && model.abilitaCampiIsee.ToLower() == "on")
                    command.Parameters.Add(new SqlParameter("@FAMIGLIA_NUMEROSA", true));
                else
                    command.Parameters.Add(new SqlParameter("@FAMIGLIA_NUMEROSA", false));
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
        /// Prepares an update that writes only ISEE, taken from the model, on the row with CODICE =
        /// codiceUtente. The other ISEE columns are cleared separately by the Null* builders below,
        /// each of which returns its own command for the same transaction.
        /// </summary>
        public static bool updateModuloADISEE004NoDichiara(ModuloADISEE004Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.ISEE=@ISEE "

                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;
                // A comma is replaced with a dot, and a null model ISEE clears the column.
                command.Parameters.Add(new SqlParameter("@ISEE", model.isee != null ? (SqlString)model.isee.Replace(",", ".") : SqlString.Null));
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
        /// Builds a command that sets NUMERO_protocollo to NULL for CODICE = codiceUtente. It has
        /// no value parameter, so only CODICE can make it fail to match.
        /// </summary>
        public static bool updateModuloADISEE004NullProtocollo(Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.NUMERO_protocollo=NULL "
                + " "
                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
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
        /// Builds a command that sets SCADENZA_ISEE to NULL on the user's row. It returns the
        /// command through the out parameter for the caller's transaction.
        /// </summary>
        public static bool updateModuloADISEE004NullScadenza(Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.SCADENZA_ISEE=NULL "
                + " "
                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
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
        /// Builds a command that sets N_NUCLEO_FAMIGLIARE to NULL on the row with CODICE =
        /// codiceUtente. No other column is touched.
        /// </summary>
        public static bool updateModuloADISEE004NullNucleo(Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.N_NUCLEO_FAMIGLIARE=NULL "
                + " "
                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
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
        /// Builds a command that sets RILASCIO_ISEE to NULL on the user's row. The caller runs it
        /// alongside the other clearing commands in one transaction so that either all of them
        /// apply or none do.
        /// </summary>
        public static bool updateModuloADISEE004NullRilascio(Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.RILASCIO_ISEE=NULL "
                + " "
                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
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
        /// Builds a command that sets DSU to NULL on the row with CODICE = codiceUtente. As with
        /// the other builders, false and a null command mean construction threw.
        /// </summary>
        public static bool updateModuloADISEE004NullDsu(Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.DSU=NULL "
                + " "
                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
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
        /// Builds a command that sets DATA_PRESENTAZIONE_DSU to NULL on the user's row. It uses the
        /// caller's connection and transaction.
        /// </summary>
        public static bool updateModuloADISEE004NullDataPresentazioneDsu(Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.DATA_PRESENTAZIONE_DSU=NULL "
                + " "
                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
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
        /// Builds a command that resets FAMIGLIA_NUMEROSA on the user's row. It is used in the same
        /// pattern as the clearing builders but writes 0 instead of NULL.
        /// </summary>
        public static bool updateModuloADISEE004NoFamigliaNumerosa(Int32 codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // The literal 0 stores false rather than NULL, so after this runs the row reads as
                // explicitly not a large family.
                String sql = "UPDATE SN_ISCRIZIONI_UTENTI SET "
                    + " SN_ISCRIZIONI_UTENTI.FAMIGLIA_NUMEROSA=0 "
                + " "
                    + " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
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

    }
}
