/*
 * Static data-access helpers for user registration records in SN_ISCRIZIONI_UTENTI, plus reads
 * from SN_UTENTI. The insert and update builders only prepare a parameterized SqlCommand on the
 * caller's connection and transaction, hand it back through an out parameter and report success as
 * a bool; the caller executes it and commits. The read methods each open their own connection from
 * the "connectionTo" setting and run one parameterized query. They accept a result only when
 * exactly one row matches, and turn any other count or any exception into a sentinel value: 0,
 * "-1", "" or null. Birth dates leave the readers as culture-formatted short date strings, and the
 * update parses them back with the same culture rules.
 */
using iscrizioniNetMvc.Models;
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace iscrizioniNetMvc.DB
{
    public static partial class DBSNUtenti
    {
        /// <summary>
        /// Prepares, but does not execute, an INSERT of one registration row from a
        /// ModuloUTENTE005Models. The new command is bound to the given connection and transaction
        /// and returned through command, so the caller decides when to run it and whether to
        /// commit. It returns false with command set to null if building the command throws.
        /// </summary>
        public static bool insertModuloUTENTE005(ModuloUTENTE005Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // Columns and VALUES are matched by position, not by name. CITTADINANZA is last in
                // both lists here, unlike in insertModuloUTENTE002, so any column added must go at
                // the same index in both lists. R_SOGGETTO, ISCRITTO, DATA_ISCRIZIONE and
                // GUID_ISCRIZIONE are filled by SQL literals and functions rather than by
                // parameters.
                string sql = "INSERT INTO SN_ISCRIZIONI_UTENTI (" +
                     "  SN_ISCRIZIONI_UTENTI.codice," +
                     "  SN_ISCRIZIONI_UTENTI.cognome," +
                     "  SN_ISCRIZIONI_UTENTI.nome," +
                     "  SN_ISCRIZIONI_UTENTI.indirizzo," +
                     "  SN_ISCRIZIONI_UTENTI.cap," +
                     "  SN_ISCRIZIONI_UTENTI.citta," +
                     "  SN_ISCRIZIONI_UTENTI.PROVINCIA," +
                     "  SN_ISCRIZIONI_UTENTI.CODICE_FISCALE," +
                     "  SN_ISCRIZIONI_UTENTI.DATA_NASCITA," +
                     "  SN_ISCRIZIONI_UTENTI.sesso," +
                     "  SN_ISCRIZIONI_UTENTI.CITTA_NATALE," +
                     "  SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE," +
                     "  SN_ISCRIZIONI_UTENTI.R_PAGANTE," +
                     "  SN_ISCRIZIONI_UTENTI.NOME_COMPLETO, " +
                     "  SN_ISCRIZIONI_UTENTI.R_SOGGETTO, " +
                     "  SN_ISCRIZIONI_UTENTI.ISCRITTO, " +
                     "  SN_ISCRIZIONI_UTENTI.DATA_ISCRIZIONE, " +
                     "  SN_ISCRIZIONI_UTENTI.CIVICO, " +
                     "  SN_ISCRIZIONI_UTENTI.GUID_ISCRIZIONE, "+
                     "  SN_ISCRIZIONI_UTENTI.CITTADINANZA )" +
                " " +
                " " +
                " VALUES (" +
                "@CODICE," +
                "@COGNOME," + // Parametro - SN_ISCRIZIONI_UTENTI.cognome 
                "@NOME," + // Parametro - SN_ISCRIZIONI_UTENTI.nome 
                "@INDIRIZZO," + // Parametro - SN_ISCRIZIONI_UTENTI.indirizzo 
                "@CAP," + // Parametro - SN_ISCRIZIONI_UTENTI.cap 
                "@CITTA," + // Parametro - SN_ISCRIZIONI_UTENTI.citta 
                "@PROVINCIA," + // Parametro - SN_ISCRIZIONI_UTENTI.PROVINCIA 
                "@CF," + // Parametro - SN_ISCRIZIONI_UTENTI.CODICE_FISCALE 
                "@DATA_NASCITA," + // Parametro - SN_ISCRIZIONI_UTENTI.DATA_NASCITA 
                "@SESSO," + // Parametro - SN_ISCRIZIONI_UTENTI.sesso 
                "@CITTA_NATALE," + // Parametro - SN_ISCRIZIONI_UTENTI.CITTA_NATALE 
                "@PROVINCIA_NATALE," + // Parametro - SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE 
                "@R_PAGANTE," + // Parametro - SN_ISCRIZIONI_UTENTI.R_PAGANTE 
                "@NOME_COMPLETO," + // Parametro - SN_ISCRIZIONI_UTENTI.NOME_COMPLETO
                "'A'," +
                "'P'," +
                 " GETDATE()," +
                "@CIVICO," +
                   "NEWID(),  @CITTADINANZA"+
                " )";


                // The command is created but not opened or executed here; the connection's state
                // and the transaction's lifetime stay with the caller.
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text ;
                command.CommandText = sql;
                command.Transaction = trans;
                // Parameters are bound by name, so their order here need not follow the
                // placeholder order in the SQL. A null model field is sent as SqlString.Null,
                // which stores a database NULL rather than an empty string.
                command.Parameters.Add(new SqlParameter("@COGNOME", model.cognome  ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@NOME", model.nome  ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", model.indirizzo  ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CAP", model.cap  ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CITTA", model.citta  ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", model.provincia  ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CF", model.codiceFiscale  ?? (object)SqlString.Null));
                // The birth date is passed as the model's string, unparsed, so the server has to
                // convert it to the column type. The update method parses it client-side instead.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", model.dataNascita  ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@SESSO", model.sesso  ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", model.luogoNascita  ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NATALE", model.provinciaNascita  ?? (object)SqlString.Null));
                // rPagante and CODICE have no null fallback and are bound to the parameter exactly
                // as the model holds them.
                command.Parameters.Add(new SqlParameter("@R_PAGANTE", model.rPagante ));
                command.Parameters.Add(new SqlParameter("@CITTADINANZA", model.cittadinanza ?? (object)SqlString.Null));
                // The full name is cognome, a space, then nome. For example, "Rossi" and "Mario"
                // give "Rossi Mario". A null part concatenates as empty, so a null nome gives
                // "Rossi ".
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", model.cognome + " " + model.nome   ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CIVICO", model.civico  ?? (object)SqlString.Null));
                // CODICE is written explicitly from the model. The row key therefore has to be
                // decided by the caller before the command runs.
                command.Parameters.Add(new SqlParameter("@CODICE", model.CODICE  ));
            }
            catch (Exception ex)
            {
                // Nulling the out parameter on failure lets callers test either the bool or the
                // command.
                command = null;
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Looks up a user's codice in SN_ISCRIZIONI_UTENTI by codice fiscale. It returns it only
        /// when exactly one row matches and the value is positive. No match, several matches, a
        /// non-positive code, an unparsable value and any exception all give 0, so 0 cannot tell
        /// these cases apart.
        /// </summary>
        public static Int32 getCodiceUtente(String codiceFiscaleUtente)
        {

            // The using block disposes the connection on every return path, including the early
            // returns from inside the reader loop.
            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {

                    String sql = "SELECT        SN_ISCRIZIONI_UTENTI.codice " +                                                                                                                         
                                                                 "FROM            SN_ISCRIZIONI_UTENTI where SN_ISCRIZIONI_UTENTI.codice_fiscale=@CF " +
                                                                 " ";

                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(sql.ToString(), conn))
                    {
                        try
                        {
                            // AddWithValue infers the parameter type from the .NET string.
                            cmd.Parameters.AddWithValue("@CF", codiceFiscaleUtente);
                            using (IDataReader dr = cmd.ExecuteReader())

                            {
                                int codiceSoggetto = 0;
                                int conta = 0;
                                // Every row is read, so that the count can tell a unique match
                                // from duplicates; only the last row's code survives the loop.
                                while (dr.Read())
                                {
                                   // A NULL codice becomes "" through ToString. Int32.Parse then
                                   // throws a FormatException, which the inner catch turns into 0.
                                   codiceSoggetto  = Int32.Parse(dr[0].ToString());
                                    conta++;
                                }
                                // Exactly one row is the only case that can yield a code. For
                                // example, one row with codice 57 returns 57, while two rows both
                                // holding 57 return 0.
                                if (conta == 1)
                                {
                                    if(codiceSoggetto > 0)
                                    {
                                        return codiceSoggetto;
                                    }
                                    return 0;
                                }
                                else
                                {
                                    if(conta == 0)
                                    {
                                        return 0;
                                    }
                                    else
                                    {
                                        if (conta >1)
                                        {
                                            return 0;
                                        }
                                    }
                                    
                                }
                             
                                
                            }

                            conn.Close();
                            return 0;

                        }
                        catch (Exception ex)
                        {
                            // Any failure while executing or reading falls back to the same 0 as
                            // "not found".
                            conn.Close();
                            return 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached when opening the connection fails, for example with an invalid
                    // connection string; the result is again 0.
                    conn.Close();
                    return 0;
                }
            }

        }
        /// <summary>
        /// Reads GUID_ISCRIZIONE for one registration row by its CODICE, passed as a string. One
        /// row returns the GUID text, or "" when the column is NULL. Zero or several rows, or a
        /// failure to open the connection, return "-1". An exception while querying or reading
        /// returns "".
        /// </summary>
        public static String getGuidIscrizione(String codiceUtente)
        {

            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                    // GUID_ISCRIZIONE is filled with NEWID() by both insert methods in this class,
                    // so a row inserted there normally has a value here.
                    String sql = "SELECT SN_ISCRIZIONI_UTENTI.GUID_ISCRIZIONE FROM SN_ISCRIZIONI_UTENTI where SN_ISCRIZIONI_UTENTI.CODICE=@Codice ";
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(sql.ToString(), conn))
                    {
                        try
                        {
                            // The code goes in as a string parameter, and the server converts it
                            // to CODICE's type. A non-numeric string against a numeric column
                            // makes the query throw, and the caller gets "".
                            cmd.Parameters.AddWithValue("@Codice", codiceUtente);
                            using (IDataReader dr = cmd.ExecuteReader())

                            {

                                string guidIscrizione = "";
                                int conta = 0;
                                while (dr.Read())
                                {
                                     // DBNull.ToString() yields "", so a NULL GUID is returned as
                                     // "" rather than failing.
                                     guidIscrizione = String.IsNullOrEmpty(dr[0].ToString()) ? "" : dr[0].ToString();
                                    conta++;
                                }
                                // The connection is closed before the count check; the using block
                                // would also close it on dispose.
                                conn.Close();
                                if (conta == 1)
                                {
                                    return guidIscrizione;
                                }
                                else
                                {
                                    // "-1" covers both "no such code" and "duplicate codes", so
                                    // callers cannot tell the two apart.
                                    return "-1";
                                }


                            }



                        }
                        catch (Exception ex)
                        {
                            // This catch returns "" while the outer catch returns "-1", so the
                            // sentinel depends on where the failure happened.
                            conn.Close();
                            return "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached when the connection cannot be opened.
                    conn.Close();
                    return "-1";
                }
            }

        }

        /// <summary>
        /// Reads the iscritto flag for a codice fiscale from SN_UTENTI, not from the registrations
        /// table. It uses the same exactly-one-row rule and sentinels as getGuidIscrizione: the
        /// value for one row, "-1" for zero or several rows or a failure to open, "" for a failure
        /// while querying.
        /// </summary>
        public static String getIscrittoUtente(String codiceFiscaleUtente)
        {

            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                   
                    // This queries SN_UTENTI, whose iscritto value can differ from the ISCRITTO
                    // column that this class's inserts and update set to 'P' in
                    // SN_ISCRIZIONI_UTENTI.
                    String sql = "SELECT        SN_UTENTI.iscritto " +
                                 "FROM            SN_UTENTI where SN_UTENTI.codice_fiscale=@CF " +
                                 " ";

                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(sql.ToString(), conn))
                    {
                        try
                        {
                            cmd.Parameters.AddWithValue("@CF", codiceFiscaleUtente);
                            using (IDataReader dr = cmd.ExecuteReader())

                            {

                                string iscritto = "";
                                int conta = 0;
                                while (dr.Read())
                                {
                                    // A NULL flag reaches ToString as DBNull and becomes "", so
                                    // one row with a NULL flag returns "".
                                    iscritto =  (dr[0] ?? "").ToString();
                                    conta++;
                                }
                                conn.Close();
                                // For example, a codice fiscale present twice in SN_UTENTI gives
                                // conta 2 and returns "-1".
                                if (conta == 1)
                                {
                                    return iscritto;
                                }
                                else
                                {
                                    return "-1";
                                }


                            }



                        }
                        catch (Exception ex)
                        {
                            conn.Close();
                            return "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    conn.Close();
                    return "-1";
                }
            }

        }


        /// <summary>
        /// Loads a registration from SN_ISCRIZIONI_UTENTI by codice fiscale into a new
        /// ModuloUTENTE002Models, stamping it with moduloAttivo. It returns the model only when
        /// exactly one row matches, and null for zero rows, several rows or any exception.
        /// </summary>
        public static ModuloUTENTE002Models getModuloUTENTE002Models(String codiceFiscale, string moduloAttivo)
        {
            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                    ModuloUTENTE002Models model = new ModuloUTENTE002Models();
                    // The SELECT order fixes the reader indexes used below: 0 is codice, 11 is
                    // data_nascita, 13 is civico. Reordering the list means renumbering every
                    // dr[...] access.
                    String sql = "SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,CITTA_NATALE,PROVINCIA_NATALE,sesso,data_nascita,cittadinanza,civico from sn_iscrizioni_utenti where codice_fiscale=@CF";
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(sql.ToString(), conn))
                    {
                        try
                        {
                            // A null codice fiscale is sent as "", so it matches only rows whose
                            // codice_fiscale is an empty string, not NULL ones.
                            cmd.Parameters.AddWithValue("@CF", codiceFiscale ?? "");
                            int conta = 0;
                            using (IDataReader dr = cmd.ExecuteReader())

                            {

                                // The model is overwritten on each row. With duplicates the last
                                // row's values end up in it, but the count check below discards
                                // it.
                                while (dr.Read())
                                {
                                    // Int32.Parse on a NULL codice (text "") throws, and the catch
                                    // returns null.
                                    model.CODICE = Int32.Parse(dr[0].ToString());
                                    model.nome = dr[1].ToString();
                                    model.cognome = dr[2].ToString();
                                    model.codiceFiscale = dr[3].ToString();
                                    model.indirizzo = dr[4].ToString();
                                    model.cap = dr[5].ToString();
                                    model.citta = dr[6].ToString();
                                    model.provincia = dr[7].ToString();
                                    model.luogoNascita = dr[8].ToString();
                                    model.provinciaNascita = dr[9].ToString();
                                    model.sesso = dr[10].ToString();
                                    // A NULL date becomes "". Otherwise ToShortDateString formats
                                    // it with the current culture; for example, 5 March 1990
                                    // becomes "05/03/1990" under it-IT. updateModuloUTENTE002
                                    // parses that text back with Convert.ToDateTime under the
                                    // current culture, so read and write must run under the same
                                    // culture.
                                    model.dataNascita = dr[11] == DBNull.Value ? "" : Convert.ToDateTime(dr[11]).ToShortDateString();
                                    // Cittadinanza is normalized to upper case; the other two
                                    // readers return it as stored.
                                    model.cittadinanza = dr[12].ToString().ToUpper();
                                    model.civico = dr[13].ToString();
                                    model.moduloAttivo = moduloAttivo;
                                    conta++;
                                }

                            }
                            conn.Close();
                            // A unique match is required, so two rows with the same codice fiscale
                            // make the method return null as if none existed.
                            if (conta ==1)
                            {
                               return model;   
                            }
                          else
                            {
                                return null;
                            }


                        }
                        catch (Exception ex)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    conn.Close();
                    return null;
                }
            }

        }

        /// <summary>
        /// Loads a user from SN_UTENTI by codice fiscale with the same exactly-one-row rule as
        /// getModuloUTENTE002Models. luogoNascita, provinciaNascita and civico are never assigned,
        /// so they keep whatever defaults a new ModuloUTENTE002Models has.
        /// </summary>
        public static ModuloUTENTE002Models getModuloUTENTE002ModelsPG(String codiceFiscale, string moduloAttivo)
        {
            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                    ModuloUTENTE002Models model = new ModuloUTENTE002Models();
                    // Indexes 8 and 9 in this SELECT are not read below; sesso is at 10 and
                    // data_nascita at 11, so those two positions must stay in place for the
                    // indexes to hold.
                    String sql = "SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,nome,nome,sesso,data_nascita,cittadinanza from sn_utenti where codice_fiscale=@CF";
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(sql.ToString(), conn))
                    {
                        try
                        {
                            cmd.Parameters.AddWithValue("@CF", codiceFiscale ?? "");
                            int conta = 0;
                            using (IDataReader dr = cmd.ExecuteReader())

                            {

                                // As in the other readers, the last row read fills the model and
                                // conta decides whether it is returned.
                                while (dr.Read())
                                {
                                    model.CODICE = Int32.Parse(dr[0].ToString());
                                    model.nome = (dr[1] ?? "").ToString();
                                    model.cognome = (dr[2] ?? "").ToString();
                                    model.codiceFiscale = (dr[3] ?? "").ToString();
                                    model.indirizzo = (dr[4] ?? "").ToString();
                                    model.cap = (dr[5] ?? "").ToString();
                                    model.citta = (dr[6] ?? "").ToString();
                                    model.provincia = (dr[7] ?? "").ToString();
                                    model.sesso = (dr[10] ?? "").ToString();
                                    // The date uses the same current-culture short format as the
                                    // other readers, so models from any of the three can feed
                                    // updateModuloUTENTE002.
                                    model.dataNascita = dr[11] == DBNull.Value ? "" :  Convert.ToDateTime(dr[11]).ToShortDateString();
                                    model.cittadinanza = (dr[12] ?? "").ToString();
                                    model.moduloAttivo = moduloAttivo;
                                    conta++;
                                }

                            }
                            conn.Close();
                            if (conta == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }


                        }
                        catch (Exception ex)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    conn.Close();
                    return null;
                }
            }

        }

        /// <summary>
        /// Loads a user from SN_UTENTI by codice, with the exactly-one-row rule: the model for one
        /// match, null otherwise or on any exception. moduloAttivo defaults to "block" when the
        /// caller omits it. Unlike the PG variant, it also fills birthplace, birth province and
        /// civico.
        /// </summary>
        public static ModuloUTENTE002Models getModuloUTENTE002ModelsPGC(String codiceUtente, string moduloAttivo = "block")
        {
            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                    ModuloUTENTE002Models model = new ModuloUTENTE002Models();
                    // Column positions match getModuloUTENTE002Models, so the same index mapping
                    // applies, but the table is SN_UTENTI and the filter is on codice.
                    String sql = "SELECT codice,nome,cognome,codice_fiscale,indirizzo,cap,citta,provincia,citta_natale,provincia_natale,sesso,data_nascita,cittadinanza,civico from sn_utenti where codice=@Codice";
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(sql.ToString(), conn))
                    {
                        try
                        {
                            // A null code is sent as "". Server-side conversion of that text to
                            // codice's type decides whether the query matches nothing or throws;
                            // either way the method returns null.
                            cmd.Parameters.AddWithValue("@Codice", codiceUtente ?? "");
                            int conta = 0;
                            using (IDataReader dr = cmd.ExecuteReader())

                            {

                                while (dr.Read())
                                {
                                    model.CODICE = Int32.Parse(dr[0].ToString());
                                    model.nome = (dr[1] ?? "").ToString();
                                    model.cognome = (dr[2] ?? "").ToString();
                                    model.codiceFiscale = (dr[3] ?? "").ToString();
                                    model.indirizzo = (dr[4] ?? "").ToString();
                                    model.cap = (dr[5] ?? "").ToString();
                                    model.citta = (dr[6] ?? "").ToString();
                                    model.provincia = (dr[7] ?? "").ToString();
                                    // A NULL birthplace reads as "" through DBNull.ToString.
                                    model.luogoNascita = dr[8].ToString();
                                    model.provinciaNascita = dr[9].ToString();
                                    model.sesso = (dr[10] ?? "").ToString();
                                    model.dataNascita = dr[11] == DBNull.Value ? "" : Convert.ToDateTime(dr[11]).ToShortDateString();
                                    model.cittadinanza = (dr[12] ?? "").ToString();
                                    model.civico = (dr[13] ?? "").ToString();
                                    model.moduloAttivo = moduloAttivo;
                                    conta++;
                                }

                            }
                            conn.Close();
                            if (conta == 1)
                            {
                                return model;
                            }
                            else
                            {
                                return null;
                            }


                        }
                        catch (Exception ex)
                        {
                            conn.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    conn.Close();
                    return null;
                }
            }

        }
        /// <summary>
        /// Prepares, but does not execute, an UPDATE of the SN_ISCRIZIONI_UTENTI row whose CODICE
        /// equals model.CODICE. It binds the command to the caller's connection and transaction and
        /// returns false, with command null, if building it throws. Running it changes zero rows
        /// when the code is unknown; the command is built either way.
        /// </summary>
        public static bool updateModuloUTENTE002(ModuloUTENTE002Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {

                // Besides the form fields, every update resets R_SOGGETTO to 'A' and ISCRITTO to
                // 'P' and stamps ULTIMA_MODIFICA. R_PAGANTE, GUID_ISCRIZIONE and DATA_ISCRIZIONE
                // are left unchanged.
                string sql = "UPDATE SN_ISCRIZIONI_UTENTI SET " +

                    "  SN_ISCRIZIONI_UTENTI.cognome=@COGNOME," + // Parametro - SN_ISCRIZIONI_UTENTI.cognome 
                     " SN_ISCRIZIONI_UTENTI.nome=@NOME," + // Parametro - SN_ISCRIZIONI_UTENTI.nome 
                     "  SN_ISCRIZIONI_UTENTI.indirizzo=@INDIRIZZO," + // Parametro - SN_ISCRIZIONI_UTENTI.indirizzo 
                     "  SN_ISCRIZIONI_UTENTI.cap=@CAP," + // Parametro - SN_ISCRIZIONI_UTENTI.cap 
                     "  SN_ISCRIZIONI_UTENTI.citta=@CITTA," + // Parametro - SN_ISCRIZIONI_UTENTI.citta 
                     "  SN_ISCRIZIONI_UTENTI.PROVINCIA=@PROVINCIA," + // Parametro - SN_ISCRIZIONI_UTENTI.PROVINCIA 
                     "  SN_ISCRIZIONI_UTENTI.CODICE_FISCALE=@CF," + // Parametro - SN_ISCRIZIONI_UTENTI.CODICE_FISCALE 
                     "  SN_ISCRIZIONI_UTENTI.DATA_NASCITA=@DATA_NASCITA," + // Parametro - SN_ISCRIZIONI_UTENTI.DATA_NASCITA 
                     "  SN_ISCRIZIONI_UTENTI.sesso=@SESSO," +// Parametro - SN_ISCRIZIONI_UTENTI.sesso 
                     "  SN_ISCRIZIONI_UTENTI.CITTA_NATALE=@CITTA_NATALE," + // Parametro - SN_ISCRIZIONI_UTENTI.CITTA_NATALE 
                     "  SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE=@PROVINCIA_NATALE," +// Parametro - SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE 
                     "  SN_ISCRIZIONI_UTENTI.CITTADINANZA=@CITTADINANZA," + 
                     "  SN_ISCRIZIONI_UTENTI.NOME_COMPLETO = @NOME_COMPLETO," +// Parametro - SN_ISCRIZIONI_UTENTI.NOME_COMPLETO
                     "  SN_ISCRIZIONI_UTENTI.CIVICO = @CIVICO," +
                     "  SN_ISCRIZIONI_UTENTI.R_SOGGETTO = 'A'," +
                     "  SN_ISCRIZIONI_UTENTI.ISCRITTO = 'P', " +
                      "  SN_ISCRIZIONI_UTENTI.ULTIMA_MODIFICA =  GETDATE() "+

                    " FROM SN_ISCRIZIONI_UTENTI WHERE CODICE = @CODICE ";
                
             

                
                // As in the inserts, execution and commit are left to the caller, who owns the
                // connection and the transaction.
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;


                // Unlike the inserts, missing text fields are written as empty strings rather than
                // NULL. Clearing a field through this update therefore stores "".
                command.Parameters.Add(new SqlParameter("@COGNOME", model.cognome ?? ""));
                command.Parameters.Add(new SqlParameter("@NOME", model.nome ?? ""));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", model.indirizzo ?? ""));
                command.Parameters.Add(new SqlParameter("@CAP", model.cap ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA", model.citta ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", model.provincia ?? ""));
                command.Parameters.Add(new SqlParameter("@CF", model.codiceFiscale ?? ""));
                // An empty or null date stores NULL. Any other value is parsed with
                // Convert.ToDateTime under the current culture. Text that does not parse, such as
                // "31/02/1990", throws a FormatException before the remaining parameters are
                // added. The catch then returns false, so the whole update is abandoned.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", string.IsNullOrEmpty(model.dataNascita) ? (object)DBNull.Value : Convert.ToDateTime(model.dataNascita)));

                command.Parameters.Add(new SqlParameter("@SESSO", model.sesso ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", model.luogoNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NATALE", model.provinciaNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTADINANZA", model.cittadinanza ?? ""));
                // NOME_COMPLETO is rebuilt from the current surname and name, so it stays in step
                // with them on every update, using the same "cognome nome" format as the inserts.
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", model.cognome + " " + model.nome ?? ""));
                command.Parameters.Add(new SqlParameter("@CIVICO", model.civico ?? ""));
                // CODICE is only the row selector here; the update never changes it.
                command.Parameters.Add(new SqlParameter("@CODICE", model.CODICE));



            }
            catch (Exception ex)
            {
                // Nulling the out parameter on failure gives the caller nothing to execute.
                command = null;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Prepares, but does not execute, an INSERT of one registration row from a
        /// ModuloUTENTE002Models, with the same fixed values as insertModuloUTENTE005. It returns
        /// false with command set to null if building the command throws.
        /// </summary>
        public static bool insertModuloUTENTE002(ModuloUTENTE002Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // Here CITTADINANZA sits between PROVINCIA_NATALE and R_PAGANTE in both the column
                // list and VALUES. The two lists are matched by position, so they must be edited
                // together.
                string sql = "INSERT INTO SN_ISCRIZIONI_UTENTI (" +

               "  SN_ISCRIZIONI_UTENTI.codice," +
               "  SN_ISCRIZIONI_UTENTI.cognome," +
               "  SN_ISCRIZIONI_UTENTI.nome," +
               "  SN_ISCRIZIONI_UTENTI.indirizzo," +
               "  SN_ISCRIZIONI_UTENTI.cap," +
               "  SN_ISCRIZIONI_UTENTI.citta," +
               "  SN_ISCRIZIONI_UTENTI.PROVINCIA," +
               "  SN_ISCRIZIONI_UTENTI.CODICE_FISCALE," +
               "  SN_ISCRIZIONI_UTENTI.DATA_NASCITA," +
               "  SN_ISCRIZIONI_UTENTI.sesso," +
               "  SN_ISCRIZIONI_UTENTI.CITTA_NATALE," +
               "  SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE," +
                "  SN_ISCRIZIONI_UTENTI.CITTADINANZA,"+
               "  SN_ISCRIZIONI_UTENTI.R_PAGANTE," +
               "  SN_ISCRIZIONI_UTENTI.NOME_COMPLETO, " +
                     "  SN_ISCRIZIONI_UTENTI.R_SOGGETTO, " +
                     "  SN_ISCRIZIONI_UTENTI.ISCRITTO, " +
                     "  SN_ISCRIZIONI_UTENTI.DATA_ISCRIZIONE, " +
                     "  SN_ISCRIZIONI_UTENTI.CIVICO, " +
                     "  SN_ISCRIZIONI_UTENTI.GUID_ISCRIZIONE )" +

               " VALUES (" +
                "@CODICE," +
                "@COGNOME," + // Parametro - SN_ISCRIZIONI_UTENTI.cognome 
                "@NOME," + // Parametro - SN_ISCRIZIONI_UTENTI.nome 
                "@INDIRIZZO," + // Parametro - SN_ISCRIZIONI_UTENTI.indirizzo 
                "@CAP," + // Parametro - SN_ISCRIZIONI_UTENTI.cap 
                "@CITTA," + // Parametro - SN_ISCRIZIONI_UTENTI.citta 
                "@PROVINCIA," + // Parametro - SN_ISCRIZIONI_UTENTI.PROVINCIA 
                "@CF," + // Parametro - SN_ISCRIZIONI_UTENTI.CODICE_FISCALE 
                "@DATA_NASCITA," + // Parametro - SN_ISCRIZIONI_UTENTI.DATA_NASCITA 
                "@SESSO," + // Parametro - SN_ISCRIZIONI_UTENTI.sesso 
                "@CITTA_NATALE," + // Parametro - SN_ISCRIZIONI_UTENTI.CITTA_NATALE 
                "@PROVINCIA_NATALE," + // Parametro - SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE 
                "@CITTADINANZA," +
                "@R_PAGANTE," + // Parametro - SN_ISCRIZIONI_UTENTI.R_PAGANTE 
                "@NOME_COMPLETO," + // Parametro - SN_ISCRIZIONI_UTENTI.NOME_COMPLETO
                "'A'," +
                "'P'," +
                 " GETDATE()," +
                "@CIVICO," +
                "NEWID() )";
                
                // The command is bound to the caller's connection and transaction; nothing is sent
                // to the server here.
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.Transaction = trans;


                // Null fields go in as SqlString.Null, which stores NULL. The update stores "" for
                // the same case, so a row can hold NULL or "" depending on which path last wrote
                // it.
                command.Parameters.Add(new SqlParameter("@COGNOME", model.cognome ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@NOME", model.nome ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", model.indirizzo ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CAP", model.cap ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CITTA", model.citta ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", model.provincia ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CF", model.codiceFiscale ?? (object)SqlString.Null));
                // The date string is passed unparsed, so its conversion happens on the server
                // rather than through Convert.ToDateTime as in the update.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", model.dataNascita ?? (object)SqlString.Null));

                command.Parameters.Add(new SqlParameter("@SESSO", model.sesso ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", model.luogoNascita ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NATALE", model.provinciaNascita ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CITTADINANZA", model.cittadinanza ?? (object)SqlString.Null));
                // rPagante is the only field this form path writes into R_PAGANTE; the update
                // never changes it afterwards.
                command.Parameters.Add(new SqlParameter("@R_PAGANTE", model.rPagante));
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", model.cognome + " " + model.nome ?? (object)SqlString.Null));
                command.Parameters.Add(new SqlParameter("@CIVICO", model.civico  ?? (object)SqlString.Null));
                // The row key comes from the model, so the caller must supply a CODICE that is not
                // already taken.
                command.Parameters.Add(new SqlParameter("@CODICE", model.CODICE));

            }
            catch (Exception ex)
            {
                // On failure the caller gets false and no command to execute.
                command = null;
                return false;
            }
            return true;
        }

    }
}
