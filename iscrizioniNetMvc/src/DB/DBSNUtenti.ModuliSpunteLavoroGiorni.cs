/*
 * Reads and writes a user's enrollment data in SQL Server. The data covers the diet code, the
 * registry form fields, two flags, the parents' work details, weekday attendance, the delivery
 * mode and the diets shown on the portal. Each read method opens its own connection from the
 * "connectionTo" setting and runs one parameterized query. It returns a result only when exactly
 * one row matches, and otherwise returns null or an empty string. Write methods execute nothing:
 * they build a SqlCommand bound to the caller's connection and transaction and return it through
 * an out parameter, so the caller runs it and commits or rolls back. Reads look rows up by codice
 * fiscale, while writes target the CODICE key.
 */
using iscrizioniNetMvc.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace iscrizioniNetMvc.DB
{
    public static partial class DBSNUtenti
    {
        /// <summary>
        /// Returns the R_DIETA value of the sn_utenti row whose CODICE equals codiceUtente. It
        /// returns an empty string when no row or several rows match, or when the query fails. It
        /// returns null when the connection cannot be opened, so callers can tell "no diet" apart
        /// from "database unreachable".
        /// </summary>
        public static string getDietaAttuale(string codiceUtente)
        {
            // Overwritten on every row read, so with several rows it holds the last one; the row
            // count below decides whether it is used at all.
            string dieta = "";
            string cs = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection cn = new SqlConnection(cs))
            {
                // This outer catch mainly traps failures in cn.Open, such as a bad connection
                // string or an unreachable server, and maps them to null instead of the empty
                // string used by the inner catch.
                try
                {
                    string query = "SELECT  R_DIETA from sn_utenti where CODICE=@CODICE";
                    cn.Open();

                    using (SqlCommand cmd = new SqlCommand(query.ToString(), cn))
                    {
                        try
                        {
                            // A null code is sent as DBNull, and "CODICE = NULL" matches no row in
                            // SQL, so the method then returns an empty string.
                            cmd.Parameters.AddWithValue("@CODICE", (object)codiceUtente ?? DBNull.Value);
                            int rows = 0;
                            using (IDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    dieta = dr[0].ToString();
                                    rows++;
                                }
                            }

                            cn.Close();
                            // Only a unique match counts. Example: zero rows, or two rows with the
                            // same CODICE, both give "" even though dieta may hold a value.
                            if (rows == 1)
                            {
                                return dieta;
                            }
                            else
                            {
                                return "";
                            }
                        }
                        catch (Exception error)
                        {
                            cn.Close();
                            return "";
                        }
                    }
                }
                catch (Exception error)
                {
                    cn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Runs a query on sn_utenti by CODICE and reads its R_DIETA column. Like the diet lookup
        /// above, it returns that value only for a single matching row, "" for zero or several rows
        /// or a query error, and null when opening the connection fails.
        /// </summary>
        public static string getClasseSuccessiva(string codiceUtente)
        {
            string dieta = "";
            string cs = ConfigurationHelper.getParams("connectionTo");
            using (SqlConnection cn = new SqlConnection(cs))
            {
                try
                {
                    string query = "SELECT  R_DIETA from sn_utenti where CODICE=@CODICE";
                    cn.Open();

                    using (SqlCommand cmd = new SqlCommand(query.ToString(), cn))
                    {
                        try
                        {
                            cmd.Parameters.AddWithValue("@CODICE", (object)codiceUtente ?? DBNull.Value);
                            int rows = 0;
                            using (IDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    dieta = dr[0].ToString();
                                    rows++;
                                }
                            }

                            cn.Close();
                            // With two matching rows the value read last is discarded and "" is
                            // returned.
                            if (rows == 1)
                            {
                                return dieta;
                            }
                            else
                            {
                                return "";
                            }
                        }
                        catch (Exception error)
                        {
                            cn.Close();
                            return "";
                        }
                    }
                }
                catch (Exception error)
                {
                    cn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds, but does not run, an UPDATE of the SN_ISCRIZIONI_UTENTI row with CODICE =
        /// model.CODICE, filling it with the registry form fields. It returns true with the ready
        /// command, or false with command set to null if building it throws. The command is
        /// enlisted in trans, so it must be executed on that same connection before the transaction
        /// is committed.
        /// </summary>
        public static bool updateModuloUTENTE004(ModuloUTENTE004Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {

            command = null;
            try
            {
                // Besides the form fields, the statement forces R_SOGGETTO to 'A' and ISCRITTO to
                // 'P', and stamps ULTIMA_MODIFICA with the server clock via GETDATE(). Both
                // LEGGE10492 and HANDICAP take the same @LEGGE value.
                string sql = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                        " SN_ISCRIZIONI_UTENTI.cognome=@COGNOME, " +
                        " SN_ISCRIZIONI_UTENTI.nome=@NOME, " +
                        " SN_ISCRIZIONI_UTENTI.indirizzo=@INDIRIZZO, " +
                        " SN_ISCRIZIONI_UTENTI.cap=@CAP, " +
                        " SN_ISCRIZIONI_UTENTI.citta=@CITTA, " +
                        " SN_ISCRIZIONI_UTENTI.PROVINCIA=@PROVINCIA, " +
                        " SN_ISCRIZIONI_UTENTI.CODICE_FISCALE=@CF, " +
                        " SN_ISCRIZIONI_UTENTI.DATA_NASCITA=@DATA_NASCITA, " +
                        " SN_ISCRIZIONI_UTENTI.sesso=@SESSO, " +
                        " SN_ISCRIZIONI_UTENTI.CITTA_NATALE=@CITTA_NATALE, " +
                        " SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE=@PROVINCIA_NATALE, " +
                        " SN_ISCRIZIONI_UTENTI.LEGGE10492=@LEGGE, " +
                        " SN_ISCRIZIONI_UTENTI.HANDICAP=@LEGGE, " +
                        " SN_ISCRIZIONI_UTENTI.AFFIDAMENTO_FAMILIARE=@AFFIDAMENTO, " +
                        " SN_ISCRIZIONI_UTENTI.NOME_COMPLETO = @NOME_COMPLETO, " +
                        " SN_ISCRIZIONI_UTENTI.CIVICO = @CIVICO, " +
                        " SN_ISCRIZIONI_UTENTI.R_SOGGETTO = 'A', " +
                        " SN_ISCRIZIONI_UTENTI.ISCRITTO = 'P', " +
                        " SN_ISCRIZIONI_UTENTI.ULTIMA_MODIFICA =  GETDATE(), " +
                        " SN_ISCRIZIONI_UTENTI.CITTADINANZA = @CITTADINANZA " +
                        " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                // The command must share the caller's transaction. SqlClient rejects running a
                // command on a connection that has an open transaction unless the command carries
                // that transaction.
                command.Transaction = trans;


                // Null text fields are stored as empty strings here rather than SQL NULL, so an
                // update clears a missing value to "".
                command.Parameters.Add(new SqlParameter("@COGNOME", (model.cognome ?? "")));
                command.Parameters.Add(new SqlParameter("@NOME", (model.nome ?? "")));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", (model.indirizzo ?? "")));
                command.Parameters.Add(new SqlParameter("@CAP", (model.cap ?? "")));
                command.Parameters.Add(new SqlParameter("@CITTA", (model.citta ?? "")));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", (model.provincia ?? "")));
                command.Parameters.Add(new SqlParameter("@CF", (model.codiceFiscale ?? "")));
                // An empty or null date becomes SQL NULL. Any other text goes through
                // Convert.ToDateTime with the current culture. Text it cannot parse throws
                // FormatException, and the catch below turns that into a false return with no
                // command.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", string.IsNullOrEmpty(model.dataNascita) ? (object)DBNull.Value : Convert.ToDateTime(model.dataNascita)));
                command.Parameters.Add(new SqlParameter("@SESSO", (model.sesso ?? "" )));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", (model.luogoNascita ?? "" )));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NATALE", (model.provinciaNascita ?? "") ));
                command.Parameters.Add(new SqlParameter("@LEGGE", model.legge104));
                command.Parameters.Add(new SqlParameter("@AFFIDAMENTO", model.inAffidamento));
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", (model.cognome + " " + model.nome ?? "") ));
                command.Parameters.Add(new SqlParameter("@CIVICO", (model.civico ?? "") ));
                command.Parameters.Add(new SqlParameter("@CITTADINANZA", (model.cittadinanza ?? "") ));
                // CODICE is the row key in the WHERE clause. If it matches no row, the UPDATE
                // affects zero rows without raising an error.
                command.Parameters.Add(new SqlParameter("@CODICE", model.CODICE));
            }
            catch (Exception error)
            {
                command = null;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Builds, but does not run, an INSERT of a new SN_ISCRIZIONI_UTENTI row from the same form
        /// model. It returns true with the command, or false and a null command if building it
        /// throws. As with the update, the caller executes it inside trans.
        /// </summary>
        public static bool insertModuloUTENTE004(ModuloUTENTE004Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {

            command = null;
            try
            {
                // The CODICE key comes from the model, not from the database. The server fills
                // DATA_ISCRIZIONE with GETDATE() and GUID_ISCRIZIONE with NEWID(). R_SOGGETTO and
                // ISCRITTO get the same fixed 'A' and 'P' as in the update. R_PAGANTE is written
                // only on insert, so the update leaves it unchanged.
                string sql = "INSERT INTO SN_ISCRIZIONI_UTENTI (" +
                        " SN_ISCRIZIONI_UTENTI.codice, " +
                        " SN_ISCRIZIONI_UTENTI.cognome, " +
                        " SN_ISCRIZIONI_UTENTI.nome, " +
                        " SN_ISCRIZIONI_UTENTI.indirizzo, " +
                        " SN_ISCRIZIONI_UTENTI.cap, " +
                        " SN_ISCRIZIONI_UTENTI.citta, " +
                        " SN_ISCRIZIONI_UTENTI.PROVINCIA, " +
                        " SN_ISCRIZIONI_UTENTI.CODICE_FISCALE, " +
                        " SN_ISCRIZIONI_UTENTI.DATA_NASCITA, " +
                        " SN_ISCRIZIONI_UTENTI.sesso, " +
                        " SN_ISCRIZIONI_UTENTI.CITTA_NATALE, " +
                        " SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE, " +
                        " SN_ISCRIZIONI_UTENTI.R_PAGANTE, " +
                        " SN_ISCRIZIONI_UTENTI.LEGGE10492, " +
                        " SN_ISCRIZIONI_UTENTI.HANDICAP, " +
                        " SN_ISCRIZIONI_UTENTI.AFFIDAMENTO_FAMILIARE, " +
                        " SN_ISCRIZIONI_UTENTI.NOME_COMPLETO,  " +
                        " SN_ISCRIZIONI_UTENTI.R_SOGGETTO,  " +
                        " SN_ISCRIZIONI_UTENTI.ISCRITTO,  " +
                        " SN_ISCRIZIONI_UTENTI.DATA_ISCRIZIONE,  " +
                        " SN_ISCRIZIONI_UTENTI.CIVICO,  " +
                        " SN_ISCRIZIONI_UTENTI.GUID_ISCRIZIONE, " +
                        " SN_ISCRIZIONI_UTENTI.CITTADINANZA ) " +
                        " VALUES ( @CODICE,@COGNOME,@NOME,@INDIRIZZO,@CAP,@CITTA,@PROVINCIA,@CF,@DATA_NASCITA, " +
                        " @SESSO,@CITTA_NATALE,@PROVINCIA_NATALE,@R_PAGANTE,@LEGGE,@LEGGE,@AFFIDAMENTO,@NOME_COMPLETO,'A', " +
                        " 'P', GETDATE(), @CIVICO, NEWID(), @CITTADINANZA " +
                        " )";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;


                // Unlike the update, missing text is stored as SQL NULL. The string is implicitly
                // converted to SqlString, and SqlString.Null is sent as NULL.
                command.Parameters.Add(new SqlParameter("@COGNOME", (model.cognome ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@NOME", (model.nome ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", (model.indirizzo ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CAP", (model.cap ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CITTA", (model.citta ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", (model.provincia ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CF", (model.codiceFiscale ?? SqlString.Null)));
                // The birth date is passed as the model's raw string, not converted on the client.
                // SQL Server converts it to the column's type when the command runs, so a bad
                // value fails at execution rather than here.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", (model.dataNascita ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@SESSO", (model.sesso ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", (model.luogoNascita ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NATALE", (model.provinciaNascita ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@R_PAGANTE", model.rPagante));
                // @LEGGE appears twice in VALUES. One named parameter feeds both LEGGE10492 and
                // HANDICAP.
                command.Parameters.Add(new SqlParameter("@LEGGE", model.legge104));
                command.Parameters.Add(new SqlParameter("@AFFIDAMENTO", model.inAffidamento));
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", (model.cognome + " " + model.nome ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CIVICO", (model.civico ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CITTADINANZA", (model.cittadinanza ?? SqlString.Null)));
                command.Parameters.Add(new SqlParameter("@CODICE", model.CODICE));
            }
            catch (Exception error)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the iscritto40 and handicap flags for the enrollment row with the given codice
        /// fiscale and tags the model with moduloAttivo. It returns the model only for exactly one
        /// matching row, and null for zero or several rows or any database error.
        /// </summary>
        public static ModuloSPUNTE001Models getModuloSPUNTE001Models(string codiceFiscale, string moduloAttivo)
        {
            ModuloSPUNTE001Models model = new ModuloSPUNTE001Models();
            string cs;
            cs = ConfigurationHelper.getParams("connectionTo");

            using (SqlConnection cn = new SqlConnection(cs))
            {
                try
                {
                    string query = "SELECT iscritto40,handicap from sn_iscrizioni_utenti where codice_fiscale=@CF";
                    cn.Open();

                    using (SqlCommand cmd = new SqlCommand(query.ToString(), cn))
                    {
                        try
                        {
                            cmd.Parameters.AddWithValue("@CF", (object)codiceFiscale ?? DBNull.Value);
                            int rows = 0;
                            using (IDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    bool result;
                                    // Here result becomes whether the text parsed at all, for
                                    // example "True" or "False". iscritto40 is assigned only in
                                    // that case, so a NULL column, read as an empty string, leaves
                                    // the model's default.
                                    result = bool.TryParse(dr[0].ToString(), out result);
                                    if (result) 
                                    {
                                        model.iscritto40 = bool.Parse(dr[0].ToString());
                                    }
                                    bool.TryParse(dr[1].ToString(), out result);
                                    if (result)
                                    {
                                        model.handicap = bool.Parse(dr[1].ToString());
                                    }
                                    
                                    // moduloAttivo is copied from the argument, not read from the
                                    // database. It is set only when a row is read, and that model
                                    // is returned only for a single match anyway.
                                    model.moduloAttivo = moduloAttivo;
                                    rows++;
                                }
                            }
                            cn.Close();
                            if (rows == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception error)
                        {
                            cn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception error)
                {
                    cn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds an UPDATE that writes the iscritto40 and handicap flags to the row whose CODICE
        /// equals codiceUtente. It returns true with the command, or false and null on failure. The
        /// caller must execute it within trans.
        /// </summary>
        public static bool updateModuloSPUNTE001(ModuloSPUNTE001Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {

            command = null;
            try
            {
                string sql = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                        " SN_ISCRIZIONI_UTENTI.ISCRITTO40=@ISCRITTO40, " +
                        " SN_ISCRIZIONI_UTENTI.HANDICAP=@HANDICAP " +
                        " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;

                // bool values are sent as SQL bit parameters: true becomes 1 and false becomes 0.
                command.Parameters.Add(new SqlParameter("@ISCRITTO40", model.iscritto40));
                command.Parameters.Add(new SqlParameter("@HANDICAP", model.handicap));
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception error)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads both parents' job and working-hours text by codice fiscale. It returns the model
        /// only for exactly one matching row, and null otherwise or on error.
        /// </summary>
        public static ModuloLAVORO001Models getModuloLAVORO001Models(string codiceFiscale, string moduloAttivo)
        {
            ModuloLAVORO001Models model = new ModuloLAVORO001Models();
            string cs;
            cs = ConfigurationHelper.getParams("connectionTo");

            using (SqlConnection cn = new SqlConnection(cs))
            {
                try
                {
                    string query = "SELECT PADRE_LAVORO,PADRE_ORARIO,MADRE_LAVORO,MADRE_ORARIO from sn_iscrizioni_utenti where codice_fiscale=@CF";
                    cn.Open();

                    using (SqlCommand cmd = new SqlCommand(query.ToString(), cn))
                    {
                        try
                        {
                            cmd.Parameters.AddWithValue("@CF", (object)codiceFiscale ?? DBNull.Value);
                            int rows = 0;
                            using (IDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    // A NULL column comes back as DBNull, not null, so the ?? has
                                    // no effect. DBNull.ToString() yields an empty string, so NULL
                                    // ends up as "".
                                    model.padreLavoro = (dr[0] ?? "").ToString();
                                    model.padreOrario = (dr[1] ?? "").ToString();
                                    model.madreLavoro = (dr[2] ?? "").ToString();
                                    model.madreOrario = (dr[3] ?? "").ToString() ;
                                    model.moduloAttivo = moduloAttivo;
                                    rows++;
                                }
                            }
                            cn.Close();
                            if (rows == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception error)
                        {
                            cn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception error)
                {
                    cn.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds an UPDATE of the four parent work/hours columns for the row with CODICE =
        /// codiceUtente. A null model field is written as an empty string, never as NULL.
        /// </summary>
        public static bool updateModuloLAVORO001(ModuloLAVORO001Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {

            command = null;
            try
            {
                string sql = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                        " SN_ISCRIZIONI_UTENTI.PADRE_LAVORO=@PADRE_LAVORO, " +
                        " SN_ISCRIZIONI_UTENTI.PADRE_ORARIO=@PADRE_ORARIO, " +
                        " SN_ISCRIZIONI_UTENTI.MADRE_LAVORO=@MADRE_LAVORO, " +
                        " SN_ISCRIZIONI_UTENTI.MADRE_ORARIO=@MADRE_ORARIO " +
                        " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;


                command.Parameters.Add(new SqlParameter("@PADRE_LAVORO", (model.padreLavoro ?? string.Empty)));
                command.Parameters.Add(new SqlParameter("@PADRE_ORARIO", (model.padreOrario ?? string.Empty)));
                command.Parameters.Add(new SqlParameter("@MADRE_LAVORO", (model.madreLavoro ?? string.Empty)));
                command.Parameters.Add(new SqlParameter("@MADRE_ORARIO", (model.madreOrario ?? string.Empty)));
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception error)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the five weekday attendance flags (LU to VE) by codice fiscale. moduloAttivo
        /// defaults to "block" when the caller omits it. It returns null unless exactly one row
        /// matches.
        /// </summary>
        public static ModuloGIORNI001Models getGiorniRientro(string codiceFiscale, string moduloAttivo = "block")
        {
            ModuloGIORNI001Models model = new ModuloGIORNI001Models();
            string cs;
            cs = ConfigurationHelper.getParams("connectionTo");

            using (SqlConnection cn = new SqlConnection(cs))
            {
                try
                {
                    // isnull(...,0) turns a NULL day into 0, so an unset day reads as false
                    // instead of failing the parse below.
                    string query = "SELECT  isnull(LU,0),isnull(MA,0),isnull(ME,0),isnull(GI,0),isnull(VE,0) from sn_iscrizioni_utenti where codice_fiscale=@CF";
                    cn.Open();

                    using (SqlCommand cmd = new SqlCommand(query.ToString(), cn))
                    {
                        try
                        {
                            cmd.Parameters.AddWithValue("@CF", (object)codiceFiscale ?? DBNull.Value);
                            int rows = 0;
                            using (IDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    // bool.Parse accepts only "True"/"False" text,
                                    // case-insensitive. That is what a bit column's ToString
                                    // gives. Any other text throws, and the inner catch then
                                    // returns null for the whole model.
                                    model.LU = bool.Parse(dr[0].ToString());
                                    model.MA = bool.Parse(dr[1].ToString());
                                    model.ME = bool.Parse(dr[2].ToString());
                                    model.GI = bool.Parse(dr[3].ToString());
                                    model.VE = bool.Parse(dr[4].ToString());
                                    model.moduloAttivo = moduloAttivo;
                                    rows++;
                                }
                            }
                            cn.Close();
                            if (rows == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception error)
                        {
                            cn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception error)
                {
                    cn.Close();
                    return null;
                }
            }
        }
        /// <summary>
        /// Builds an UPDATE that writes the five weekday flags from the model to the row with
        /// CODICE = codiceUtente. The caller executes it in trans.
        /// </summary>
        public static bool updateModuloGIORNI001(ModuloGIORNI001Models model, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {

            command = null;
            try
            {
                string sql = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                        " SN_ISCRIZIONI_UTENTI.LU=@LU, " +
                        " SN_ISCRIZIONI_UTENTI.MA=@MA, " +
                        " SN_ISCRIZIONI_UTENTI.ME=@ME, " +
                        " SN_ISCRIZIONI_UTENTI.GI=@GI, " +
                        " SN_ISCRIZIONI_UTENTI.VE=@VE " +
                        " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;


                command.Parameters.Add(new SqlParameter("@LU", model.LU));
                command.Parameters.Add(new SqlParameter("@MA", model.MA));
                command.Parameters.Add(new SqlParameter("@ME", model.ME));
                command.Parameters.Add(new SqlParameter("@GI", model.GI));
                command.Parameters.Add(new SqlParameter("@VE", model.VE));
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception error)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds an UPDATE that copies the LU to VE flags from SN_ISCRIZIONI_UTENTI_servizi into
        /// the user's enrollment row. It joins on R_UTENTE = codice and takes only the service row
        /// with r_servizio = 1. If no such service row exists, the join yields nothing and no row
        /// is updated.
        /// </summary>
        public static bool updateGiorniRefezione(string lu, string ma, string me, string gi, string ve, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {

            command = null;
            try
            {
                string sql = "UPDATE SN_ISCRIZIONI_UTENTI SET " +
                        " SN_ISCRIZIONI_UTENTI.LU = SN_ISCRIZIONI_UTENTI_servizi.lu, " +
                        " SN_ISCRIZIONI_UTENTI.MA = SN_ISCRIZIONI_UTENTI_servizi.ma, " +
                        " SN_ISCRIZIONI_UTENTI.ME = SN_ISCRIZIONI_UTENTI_servizi.me, " +
                        " SN_ISCRIZIONI_UTENTI.GI = SN_ISCRIZIONI_UTENTI_servizi.gi, " +
                        " SN_ISCRIZIONI_UTENTI.VE = SN_ISCRIZIONI_UTENTI_servizi.ve " +
                        " FROM SN_ISCRIZIONI_UTENTI inner join SN_ISCRIZIONI_UTENTI_servizi on SN_ISCRIZIONI_UTENTI.codice = SN_ISCRIZIONI_UTENTI_SERVIZI.R_UTENTE WHERE CODICE = @CODICE and r_servizio = 1";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;


                // @CODICE is the only parameter the statement uses; the day values come from the
                // joined table.
                command.Parameters.Add(new SqlParameter("@CODICE", codiceUtente));
            }
            catch (Exception error)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads MODALITA_RICEZIONE_SERVIZI by codice fiscale and reduces it to the Spedizione
        /// flag. It returns the model only for exactly one matching row, and null otherwise or on
        /// error.
        /// </summary>
        public static ModuloSPEDIZIONE001Models getModuloSPEDIZIONI001(string codiceFiscale, string moduloAttivo)
        {
            ModuloSPEDIZIONE001Models model = new ModuloSPEDIZIONE001Models();
            string cs;
            cs = ConfigurationHelper.getParams("connectionTo");

            using (SqlConnection cn = new SqlConnection(cs))
            {
                try
                {
                    // ISNULL maps a NULL mode to 0, which is then treated as no delivery.
                    string query = " select ISNULL(MODALITA_RICEZIONE_SERVIZI,0) from sn_iscrizioni_utenti  where codice_fiscale=@CF";
                    cn.Open();

                    using (SqlCommand cmd = new SqlCommand(query.ToString(), cn))
                    {
                        try
                        {
                            cmd.Parameters.AddWithValue("@CF", (object)codiceFiscale ?? DBNull.Value);
                            int rows = 0;
                            using (IDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    // Only the value 0 gives false; any other integer gives true.
                                    // Example: a stored 2 gives Spedizione = true. Text that
                                    // int.Parse cannot read throws and leads to a null return.
                                    if (int.Parse(dr[0].ToString()) == 0)
                                    {
                                        model.Spedizione = false;
                                    }
                                    else
                                    {
                                        model.Spedizione = true;
                                    }
                                    model.moduloAttivo = moduloAttivo;
                                    rows++;
                                }
                            }
                            cn.Close();
                            if (rows == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }
                        }
                        catch (Exception error)
                        {
                            cn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception error)
                {
                    cn.Close();
                    return null;
                }
            }
        }
        /// <summary>
        /// Returns the diets marked visible on the enrollment portal, each with its code,
        /// description and whether a medical certificate is required. It returns an empty list when
        /// none qualify, and null when the connection or query fails.
        /// </summary>
        public static List<Dieta> GetDiete()
        {
            string cs;
            cs = ConfigurationHelper.getParams("connectionTo");
            List<Dieta> lista = new List<Dieta>();
            using (SqlConnection cn = new SqlConnection(cs))
            {
                try
                {
                    // The WHERE clause keeps only rows with VISIBILE_PORTALE_ISCRIZIONI = 1. The
                    // ISNULL on that column therefore never changes the result, and every returned
                    // Dieta has Visibile = true. A NULL certificate flag still becomes 0.
                    string query = "SELECT CODICE, DESCRIZIONE, ISNULL(VISIBILE_PORTALE_ISCRIZIONI, 0), ISNULL(CERTIFICATO_MEDICO_OBBLIGATORIO, 0) FROM SN_DIETE where VISIBILE_PORTALE_ISCRIZIONI = 1";
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand(query.ToString(), cn))
                    {
                        try
                        {
                            using (IDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    Dieta newDieta = new Dieta();
                                    newDieta.CodiceDieta = dr[0].ToString();
                                    // A NULL description arrives as DBNull, whose ToString() gives
                                    // an empty string.
                                    newDieta.DescrizioneDieta = (dr[1] ?? "").ToString();
                                    // Convert.ToBoolean turns a bit into true/false and a numeric
                                    // value into nonzero = true. Example: ISNULL(NULL, 0) gives 0,
                                    // which gives false for CertificatoMedicoObbligatorio.
                                    newDieta.Visibile = Convert.ToBoolean(dr[2]);
                                    newDieta.CertificatoMedicoObbligatorio = Convert.ToBoolean(dr[3]);
                                    lista.Add(newDieta);
                                }
                            }
                            cn.Close();
                            // The list is returned even when empty, so callers get an empty list
                            // for "no visible diets" and null only for a failure.
                            return lista;

                        }
                        catch (Exception error)
                        {
                            cn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception error)
                {
                    cn.Close();
                    return null;
                }
            }
        }

    }
}
