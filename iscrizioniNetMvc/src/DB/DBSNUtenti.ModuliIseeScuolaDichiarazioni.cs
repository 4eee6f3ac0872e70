/*
 * Builds SQL for the enrollment modules kept on a user's row in SN_ISCRIZIONI_UTENTI and for the
 * declaration-acceptance tables, and reads those values back. The update and insert methods do not
 * execute anything. Each fills an out SqlCommand bound to the caller's connection and transaction
 * and returns true, or returns false with a null command when building it throws, so the caller
 * decides when to execute and commit and several module writes can share one transaction. The read
 * methods open their own connection from the "connectionTo" setting, map rows into a model, list
 * or dictionary, and turn any exception into a null result.
 */
using iscrizioniNetMvc.Models;
using School.Net.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Web;
using System.Web.UI.WebControls;
using static System.Net.Mime.MediaTypeNames;
using System.Text.Json;
using School.Net.Protocollazione;
using System.Data.SqlClient;

namespace iscrizioniNetMvc.DB
{
    public static partial class DBSNUtenti
    {
        /// <summary>
        /// Prepares the ISEE/DSU update for the user row whose CODICE equals codiceUtente; the
        /// command is only built here, and the caller must execute it inside trans. Null model
        /// values become SQL NULL, while empty strings are passed through unchanged.
        /// </summary>
        public static bool updateModuloADISEE004DSU(ModuloADISEE004Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // The UPDATE ... FROM form names the same table twice, so exactly one row is
                // touched when CODICE is unique; a code with no row updates nothing and raises no
                // error.
                string ssqlUpdate = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                                     " SN_ISCRIZIONI_UTENTI.ISEE=@ISEE, " +
                                     " SN_ISCRIZIONI_UTENTI.DSU=@DSU, " +
                                     " SN_ISCRIZIONI_UTENTI.DATA_PRESENTAZIONE_DSU=@DATA_PRESENTAZIONE_DSU " +
                                     " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = ssqlUpdate;
                command.Transaction = trans;
                // The decimal comma is turned into a point so the text can be converted by the
                // server, e.g. "8500,75" becomes "8500.75"; a null isee skips Replace through ?.
                // and falls to DBNull.
                command.Parameters.Add(new SqlParameter("@ISEE", model.isee?.Replace(",", ".") ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@DSU", model.DSU ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@DATA_PRESENTAZIONE_DSU", model.DataPresentazioneDSU ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));

            }
            catch (Exception)
            {
                // The out parameter must be assigned on every path, so failure hands back null
                // together with false; callers should check the return value before using command.
                command = null;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Prepares the ISEE certificate update: amount, protocol number, expiry, household size,
        /// issue date and the large-family flag. It has the same contract as the DSU variant:
        /// nothing runs until the caller executes the command in its transaction.
        /// </summary>
        public static bool updateModuloADISEE004Isee(ModuloADISEE004Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string ssqlUpdate = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                                     " SN_ISCRIZIONI_UTENTI.ISEE=@ISEE, " +
                                     " SN_ISCRIZIONI_UTENTI.NUMERO_protocollo=@NUMERO_PROTOCOLLO, " +
                                     " SN_ISCRIZIONI_UTENTI.SCADENZA_ISEE=@SCADENZA_ISEE, " +
                                     " SN_ISCRIZIONI_UTENTI.N_NUCLEO_FAMIGLIARE=@N_NUCLEO_FAMIGLIARE, " +
                                     " SN_ISCRIZIONI_UTENTI.RILASCIO_ISEE=@RILASCIO_ISEE, " +
                                     " SN_ISCRIZIONI_UTENTI.FAMIGLIA_NUMEROSA=@FAMIGLIA_NUMEROSA " +
                                     " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = ssqlUpdate;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@ISEE", model.isee?.Replace(",", ".") ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@NUMERO_PROTOCOLLO", model.protocolloIsee ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@SCADENZA_ISEE", model.scadenzaIsee ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@N_NUCLEO_FAMIGLIARE", model.N_nucleoFamigliare ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@RILASCIO_ISEE", model.rilascioIsee ?? (object)DBNull.Value));
                // A checked HTML checkbox posts the value "on" and an unchecked one posts nothing,
                // so null or any other text stores false; the ToLower makes "ON" count as checked
                // too.
                if (model.famigliaNumerosa != null && model.famigliaNumerosa.ToLower() == "on")
                {
                    command.Parameters.Add(new SqlParameter("@FAMIGLIA_NUMEROSA", true));
                }
                else
                {
                    command.Parameters.Add(new SqlParameter("@FAMIGLIA_NUMEROSA", false));
                }
                // @CODICE is added last, but SqlClient binds parameters by name, so the order of
                // the Add calls does not matter to the statement.
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));

            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the ISEE data update for the 005 module. The model fields map onto differently
        /// named columns here: DataPresentazioneISEE fills DATA_CONSEGNA_ISEE, DataScadenzaIsee
        /// fills SCADENZA_ISEE and ProtocolloDSU fills DSU. When changing the form, keep this
        /// mapping in step with the read side.
        /// </summary>
        public static bool updateModuloADISEE005DatiIsee(ModuloADISEE005Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // The trailing --1 to --5 markers are SQL line comments inside the verbatim
                // string; they end at each line break, so they do not swallow the next assignment.
                string ssqlUpdate = @"UPDATE SN_ISCRIZIONI_UTENTI SET 
                                  SN_ISCRIZIONI_UTENTI.ISEE=@ISEE,  --1
                                  SN_ISCRIZIONI_UTENTI.DATA_PRESENTAZIONE_DSU=@DATA_PRESENTAZIONE_DSU,  --2                        
                                  SN_ISCRIZIONI_UTENTI.SCADENZA_ISEE=@SCADENZA_ISEE,  --3                       
                                  SN_ISCRIZIONI_UTENTI.DATA_CONSEGNA_ISEE=@DATA_CONSEGNA_ISEE,  --4     
                                  SN_ISCRIZIONI_UTENTI.DSU=@DSU --5
                                  FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = ssqlUpdate;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@ISEE", model.ISEE?.Replace(",", ".") ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@DATA_PRESENTAZIONE_DSU", model.DataPresentazioneDSU ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@SCADENZA_ISEE", model.DataScadenzaIsee ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@DATA_CONSEGNA_ISEE", model.DataPresentazioneISEE ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@DSU", model.ProtocolloDSU ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the income-band update, including R_FASCIA and the number of dependent
        /// children. Unlike the ISEE methods above, every optional text field here is stored as
        /// NULL when it is null, empty or only whitespace. For example, a scadenzaIsee of "   "
        /// becomes NULL, not a blank string.
        /// </summary>
        public static bool updateModuloFASCIAisee001(ModuloFASCIA001Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string ssqlUpdate = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                                     " SN_ISCRIZIONI_UTENTI.ISEE=@ISEE, " +
                                     " SN_ISCRIZIONI_UTENTI.NUMERO_protocollo=@NUMERO_PROTOCOLLO, " +
                                     " SN_ISCRIZIONI_UTENTI.SCADENZA_ISEE=@SCADENZA_ISEE, " +
                                     " SN_ISCRIZIONI_UTENTI.CONSEGNA_ISEE=@CONSEGNA_ISEE, " +
                                     " SN_ISCRIZIONI_UTENTI.RILASCIO_ISEE=@RILASCIO_ISEE, " +
                                     " SN_ISCRIZIONI_UTENTI.R_FASCIA=@FASCIA, " +
                                     " SN_ISCRIZIONI_UTENTI.FIGLI_A_CARICO=@FIGLI " +
                                     " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = ssqlUpdate;
                command.Transaction = trans;
                // The blank check runs before Replace, so the comma-to-point conversion only ever
                // sees a non-empty value, e.g. "12000,5" is sent as "12000.5".
                if (model.isee == null || model.isee.Trim() == "")
                {
                    command.Parameters.Add(new SqlParameter("@ISEE", DBNull.Value));
                }
                else
                {
                    command.Parameters.Add(new SqlParameter("@ISEE", model.isee.Replace(",", ".")));
                }
                if (model.scadenzaIsee == null || model.scadenzaIsee.Trim() == "")
                {
                    command.Parameters.Add(new SqlParameter("@SCADENZA_ISEE", DBNull.Value));
                }
                else
                {
                    command.Parameters.Add(new SqlParameter("@SCADENZA_ISEE", model.scadenzaIsee));
                }
                if (model.protocolloIsee == null || model.protocolloIsee.Trim() == "")
                {
                    command.Parameters.Add(new SqlParameter("@NUMERO_PROTOCOLLO", DBNull.Value));
                }
                else
                {
                    command.Parameters.Add(new SqlParameter("@NUMERO_PROTOCOLLO", model.protocolloIsee));
                }
                if (model.consegnaIsee == null || model.consegnaIsee.Trim() == "")
                {
                    command.Parameters.Add(new SqlParameter("@CONSEGNA_ISEE", DBNull.Value));
                }
                else
                {
                    command.Parameters.Add(new SqlParameter("@CONSEGNA_ISEE", model.consegnaIsee));
                }
                if (model.rilascioIsee == null || model.rilascioIsee.Trim() == "")
                {
                    command.Parameters.Add(new SqlParameter("@RILASCIO_ISEE", DBNull.Value));
                }
                else
                {
                    command.Parameters.Add(new SqlParameter("@RILASCIO_ISEE", model.rilascioIsee));
                }
                // rFascia is passed as-is, with no blank-to-NULL handling like the neighbouring
                // fields.
                command.Parameters.Add(new SqlParameter("@FASCIA", model.rFascia));
                if (model.figliCarico == null || model.figliCarico.Trim() == "")
                {
                    command.Parameters.Add(new SqlParameter("@FIGLI", DBNull.Value));
                }
                else
                {
                    command.Parameters.Add(new SqlParameter("@FIGLI", model.figliCarico));
                }
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the school and class codes for the enrollment row with the given fiscal code and
        /// tags the model with the active module name. A model is returned only when exactly one
        /// row matches. No match, several matches or any exception gives null.
        /// </summary>
        public static ModuloSCUCL001Models getModuloSCUCL001Models(string codiceFiscale, string moduloAttivo)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            ModuloSCUCL001Models result = new ModuloSCUCL001Models();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    string sqlSelect = " select R_SCUOLA,R_CLASSE from sn_iscrizioni_utenti  where codice_fiscale=@CODICE_FISCALE";
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(sqlSelect.ToString(), connection))
                    {
                        try
                        {
                            // A null fiscal code is searched as the empty string instead of being
                            // passed as a null parameter value.
                            command.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale ?? "");
                            int i = 0;
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // Each row overwrites the same model. With two matching rows
                                    // the model would hold the second, but the count check below
                                    // discards it anyway.
                                    result.rScuola = reader[0].ToString();
                                    result.rClasse = reader[1].ToString();
                                    result.moduloAttivo = moduloAttivo;
                                    i++;
                                }
                            }
                            connection.Close();
                            // i counts the rows read. For example, 1 row returns the model, while
                            // 0 or 2 rows return null, so callers can tell "exactly one
                            // enrollment" from everything else only by the null check.
                            if (i == 1)
                            {
                                return result;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            connection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Prepares the school/class update. Before building the command, it looks up the school's
        /// circle code and checks that the chosen class exists for that school. This can change
        /// model.rClasse as a side effect on the caller's model.
        /// </summary>
        public static bool updateModuloSCUCL001(ModuloSCUCL001Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // Default circle code, used when the lookup below finds nothing or throws.
                var defCirc = "000";
                string ssqlUpdate = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                                     " SN_ISCRIZIONI_UTENTI.R_CIRCOLO=@R_CIRCOLO, " +
                                     " SN_ISCRIZIONI_UTENTI.R_SCUOLA=@R_SCUOLA, " +
                                     " SN_ISCRIZIONI_UTENTI.R_CLASSE=@R_CLASSE " +
                                     " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";

                // The lookups are wrapped separately so that a failure in either keeps defCirc at
                // "000" and leaves rClasse as posted, and the command is still built.
                try
                {
                    /*se il circolo di iscrizione scuola è vuoto metto di default 000*/
                    var circolo = DBGNC.getSomeRowsFromTable("SN_SCUOLE", "CODICE", "R_CIRCOLO", "CODICE", model.rScuola, false, "");
                    // Counts rows of the school's class table whose CODICE equals the posted
                    // class. For example, class "3B" absent from the list gives 0, and the class
                    // is replaced by "NUO".
                    var classeExist = DBGNC.GetSomeRowsFromTable("SN_CLASSI", "R_SCUOLA", model.rScuola).Tables[0].Select("CODICE = '" + model.rClasse + "'").Length;
                    if (classeExist == 0)
                        model.rClasse = "NUO";

                    // Only the first entry of the circle lookup is used; its Value becomes
                    // R_CIRCOLO.
                    if (circolo.Count > 0)
                    {
                        var kvp = circolo.First();
                        defCirc = kvp.Value;
                    }
                }
                catch { }


                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = ssqlUpdate;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@R_CIRCOLO", defCirc ?? (object)DBNull.Value));
                command.Parameters.Add(new SqlParameter("@R_SCUOLA", model.rScuola ?? (object)DBNull.Value));
                // When the configured NOME_DB value contains the given marker (compared
                // lower-cased and trimmed), the class is always written as "1" regardless of the
                // model. Otherwise a null class falls back to "NUO".
                if (DBTabellaSistema.GetDatoByClasse("NOME_DB").ToString().ToLower().Trim().Contains("talmelix")) {
                    command.Parameters.Add(new SqlParameter("@R_CLASSE", "1"));
                }
                else
                {
                    command.Parameters.Add(new SqlParameter("@R_CLASSE", model.rClasse ?? "NUO"));
                }
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares a command that copies the current circle, school and class from the SN_UTENTI
        /// record into the enrollment row with the same CODICE. It needs no model. Because of the
        /// inner join, nothing is updated when either table lacks that code.
        /// </summary>
        public static bool updateScuolaClasseAttuali(int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string ssqlUpdate = @"UPDATE       SN_ISCRIZIONI_UTENTI 
                                  SET R_CIRCOLO = SN_UTENTI.R_CIRCOLO, R_SCUOLA = SN_UTENTI.R_SCUOLA, R_CLASSE = SN_UTENTI.R_CLASSE
                                  FROM SN_ISCRIZIONI_UTENTI INNER JOIN
                                  SN_UTENTI ON SN_ISCRIZIONI_UTENTI.CODICE = SN_UTENTI.CODICE
                                  where sn_utenti.codice = @CODICE ";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = ssqlUpdate;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the free-text note of the enrollment row with the given fiscal code. Unlike the
        /// other readers, it returns the model even when no row matches. In that case neither note
        /// nor moduloAttivo is assigned, so they keep whatever the new model holds. Exceptions give
        /// null.
        /// </summary>
        public static ModuloNOTE001Models getModuloNOTE001(string codiceFiscale, string moduloAttivo)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            ModuloNOTE001Models result = new ModuloNOTE001Models();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    // ISNULL makes a NULL note read back as the empty string, so result.note is
                    // never set from DBNull.
                    string sqlSelect = " select isnull(NOTE, '') from sn_iscrizioni_utenti where codice_fiscale=@CODICE_FISCALE";
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(sqlSelect.ToString(), connection))
                    {
                        try
                        {
                            command.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale ?? "");
                            int i = 0;
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    result.note = reader[0].ToString();
                                    result.moduloAttivo = moduloAttivo;
                                    i++;
                                }
                            }
                            connection.Close();
                                // The row count i is kept but not checked here; with several
                                // matching rows the last row's note wins.
                                return result;

                        }
                        catch (Exception)
                        {
                            connection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Prepares the note update. A null note is stored as the empty string, not as NULL, which
        /// matches the ISNULL on the read side.
        /// </summary>
        public static bool updateModuloNOTE001(ModuloNOTE001Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string ssqlUpdate = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                                    " NOTE=@NOTE " +
                                    " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = ssqlUpdate;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@NOTE", model.note ?? ""));
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Prepares an update of the user's acceptance of one declaration, setting ACCEPT to 1 when
        /// the checkbox value is "on" (any case) and 0 otherwise. It only affects an existing row
        /// for that user and declaration pair; with no such row the statement updates nothing.
        /// </summary>
        public static bool updateModuloDICHIARA001(int codiceUtente, string iddichiarazione, string accept , out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string ssqlUpdate = string.Empty;
                // The accept value is written into the SQL text as a literal 1 or 0, so only the
                // date, user and declaration are parameters.
                if (accept != null && accept.ToLower() == "on")
                {
                    ssqlUpdate = "UPDATE SN_ISCRIZIONI_MODULO_DICHIARA_ACCEPT SET " +
                                     " DATA=@DATA," +
                                     " ACCEPT= 1 " +
                                     " WHERE R_UTENTE = @R_UTENTE AND R_DICHIARAZIONE = @R_DICHIARAZIONE ";
                }
                else
                {
                    ssqlUpdate = "UPDATE SN_ISCRIZIONI_MODULO_DICHIARA_ACCEPT SET " +
                                     " DATA=@DATA," +
                                     " ACCEPT= 0 " +
                                     " WHERE R_UTENTE = @R_UTENTE AND R_DICHIARAZIONE = @R_DICHIARAZIONE ";
                }
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = ssqlUpdate;
                command.Transaction = trans;
                // DATA is taken when the command is built, not when it is executed, so a delay
                // before the caller runs it is not reflected in the stored time.
                command.Parameters.Add(new SqlParameter("@DATA", DateTime.Now));
                command.Parameters.Add(new SqlParameter("@R_UTENTE", codiceUtente));
                command.Parameters.Add(new SqlParameter("@R_DICHIARAZIONE", iddichiarazione));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Prepares the insert of a new acceptance row for the user and declaration, stamped with
        /// the current time. The checkbox value "on" (any case) maps to ACCEPT "1" and anything
        /// else, including null, to "0".
        /// </summary>
        public static bool insertModuloDICHIARA001(int codiceUtente, string iddichiarazione, string accept, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string ssqlInsert = "INSERT INTO SN_ISCRIZIONI_MODULO_DICHIARA_ACCEPT (" +
                                     " SN_ISCRIZIONI_MODULO_DICHIARA_ACCEPT.R_UTENTE, " +
                                     " SN_ISCRIZIONI_MODULO_DICHIARA_ACCEPT.DATA, " +
                                     " SN_ISCRIZIONI_MODULO_DICHIARA_ACCEPT.R_DICHIARAZIONE,  " +
                                     " SN_ISCRIZIONI_UTENTI.ACCEPT ) " +
                                     " VALUES ( @R_UTENTE,@DATA,@R_DICHIARAZIONE, @ACCEPT )";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = ssqlInsert;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@R_UTENTE", codiceUtente));
                command.Parameters.Add(new SqlParameter("@DATA", DateTime.Now));
                command.Parameters.Add(new SqlParameter("@R_DICHIARAZIONE", iddichiarazione));

                if (accept != null && accept.ToLower() == "on")
                {
                    // The flag is sent as the strings "1" or "0", which the server has to convert
                    // to the column's type when the command is executed.
                    command.Parameters.Add(new SqlParameter("@ACCEPT", "1"));
                }
                else
                {
                    command.Parameters.Add(new SqlParameter("@ACCEPT", "0"));
                }
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads every declaration not flagged as deleted, with its id, text and required flag. It
        /// returns null both when there are none and on any error, never an empty list, so callers
        /// must null-check before iterating.
        /// </summary>
        public static List<Dichiarazione> getDichiarazioni()
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            List<Dichiarazione> result = new List<Dichiarazione>();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    // ISNULL treats a missing IsRequired as 0, so an unset flag reads as not
                    // required.
                    string sqlSelect = string.Format("select id, testo, ISNULL(IsRequired, 0) from SN_ISCRIZIONI_MODULO_DICHIARA where IsDeleted = 0");
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(sqlSelect.ToString(), connection))
                    {
                        try
                        {
                            int i = 0;
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    Dichiarazione rec = new Dichiarazione();
                                    rec.id = reader[0].ToString();
                                    rec.testo = reader[1].ToString();
                                    // The third column is parsed from its text form, so it must
                                    // read as True or False. A value that Convert.ToBoolean cannot
                                    // parse ends in the catch, and the whole list comes back null.
                                    rec.IsRequired = Convert.ToBoolean(reader[2].ToString());
                                    result.Add(rec);
                                    i++;
                                }
                            }
                            connection.Close();
                            if (i > 0)
                            {
                                return result;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            connection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the texts of the declarations that the given user has accepted, by joining the
        /// declarations to the acceptance rows where accept = 1. Rejected or missing acceptances
        /// are left out. An empty result gives null, as does any exception.
        /// </summary>
        public static List<TestoDichiara> GetDichiarazioniAccept(int codiceutente)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            List<TestoDichiara> result = new List<TestoDichiara>();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    // string.Format has no placeholders here and returns the text unchanged; the
                    // user code is supplied through @R_UTENTE below.
                    string sqlSelect = string.Format("select a.TESTO from sn_iscrizioni_modulo_dichiara as a inner join SN_ISCRIZIONI_MODULO_DICHIARA_accept as b on a.id = b.r_dichiarazione where b.r_utente = @R_UTENTE and b.accept = 1");
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(sqlSelect.ToString(), connection))
                    {
                        try
                        {
                            command.Parameters.AddWithValue("@R_UTENTE", codiceutente);
                            int i = 0;
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    TestoDichiara rec = new TestoDichiara();
                                    rec.Testo = reader[0].ToString();
                                    result.Add(rec);
                                    i++;
                                }
                            }
                            connection.Close();
                            if (i > 0)
                            {
                                return result;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            connection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    connection.Close();
                    return null;
                }
            }
        }



        /// <summary>
        /// Reads the vaccination flag of the enrollment row with the given fiscal code. A model is
        /// returned only when exactly one row matches; zero, several rows or any exception give
        /// null.
        /// </summary>
        public static ModuloVACCINAZIONE001Models getVaccinazione(string codiceFiscale, string moduloAttivo)
        {
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            ModuloVACCINAZIONE001Models result = new ModuloVACCINAZIONE001Models();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    // ISNULL turns a NULL flag into 0, so a user who never answered reads as not
                    // vaccinated instead of failing the parse.
                    string sqlSelect = "SELECT  isnull(VACCINAZIONE,0) from sn_iscrizioni_utenti where codice_fiscale=@CODICE_FISCALE";
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(sqlSelect.ToString(), connection))
                    {
                        try
                        {
                            command.Parameters.AddWithValue("@CODICE_FISCALE", codiceFiscale ?? "");
                            int i = 0;
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // Boolean.Parse needs the text "True" or "False". The column
                                    // value is converted to text first, and a value it cannot
                                    // parse throws into the catch, which returns null.
                                    result.vaccinato = Boolean.Parse(reader[0].ToString());
                                    result.moduloAttivo = moduloAttivo;
                                    i++;
                                }
                            }
                            connection.Close();
                            if (i == 1)
                            {
                                return result;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            connection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    connection.Close();
                    return null;
                }
            }
        }
        /// <summary>
        /// Prepares the update of the vaccination flag from model.vaccinato, which is passed as the
        /// boolean value of the parameter.
        /// </summary>
        public static bool updateModuloVACCINAZIONE001(ModuloVACCINAZIONE001Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string ssqlUpdate = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                                     " SN_ISCRIZIONI_UTENTI.VACCINAZIONE=@VACCINAZIONE " +
                                     " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = ssqlUpdate;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@VACCINAZIONE", model.vaccinato));
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the description of one income band as a one-entry dictionary from band code to
        /// display text, or an empty dictionary when the code is unknown. Any error gives null.
        /// </summary>
        public static Dictionary<string, string> getFasciaDesc(Object FilterVal)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            string connectionString = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    // The display text joins the description with the amount in brackets and a
                    // euro sign. For example, description "Fascia A" with amount 150 gives "Fascia
                    // A (150€)", with the amount formatted as the server's nvarchar cast produces
                    // it. If either value is NULL, the whole expression is NULL and reads back as
                    // an empty string.
                    string sqlSelect = "select codice,(descrizione + ' (' + cast(importo as nvarchar) + '€)') as value from sn_fasce where codice = @VALORE ";
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(sqlSelect.ToString(), connection))
                    {
                        command.Parameters.AddWithValue("@VALORE", FilterVal);
                        try
                        {
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // Dictionary.Add throws on a repeated key, so two rows with
                                    // the same code end in the catch and the method returns null.
                                    dict.Add(reader[0].ToString(), reader[1].ToString());
                                }
                            }
                            connection.Close();
                            return dict;
                        }
                        catch (Exception)
                        {
                            connection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    connection.Close();
                    return null;
                }
            }
        }
    }
}
