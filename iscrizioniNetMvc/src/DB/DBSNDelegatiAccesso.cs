/*
 * Reads, deletes and writes the access delegates linked to a payer and a user, working against SQL
 * Server tables through ADO.NET. The two list readers each open their own connection, run a
 * parameterised join, map every row column by column into a DelegatoAccesso, pad the result to
 * five entries and return null on any exception. The report reader does the same mapping for all
 * payers of one user, without padding. The delete and insert methods execute nothing: they only
 * build a SqlCommand bound to the caller's connection and transaction and return it through an out
 * parameter, so the caller runs it and commits or rolls back. Because the insert always adds a new
 * link row, running the delete for the same payer and user first lets the caller replace the saved
 * set of delegates instead of adding to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using iscrizioniNetMvc.Models;
using School.Net.DB;

namespace iscrizioniNetMvc.DB
{
    /// <summary>
    /// Holds no state. Each reader builds its own connection from the "connectionTo" parameter,
    /// while the command builders use the connection the caller passes in, so calls do not depend
    /// on each other.
    /// </summary>
    public static class DBSNDelegatiAccesso
    {
        /// <summary>
        /// Returns the delegates of payer codicePagante that are linked to user codiceUtente in the
        /// SN_ISCRIZIONI tables, padded with blank entries up to five. Returns null when
        /// connecting, reading or mapping fails. The join matches link rows to delegates by fiscal
        /// code alone, and the payer filter applies to the delegate row.
        /// </summary>
        public static List<DelegatoAccesso> getDelegatiAccesso(int codicePagante, int codiceUtente)
        {
            List<DelegatoAccesso> lista = new List<DelegatoAccesso>();
            // Counts the rows read and then the blank entries appended, so after padding it equals
            // the list length.
            Int32 conta = 0;
            using (SqlConnection connection = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                    // Text columns are wrapped in isnull so the reader yields '' instead of
                    // DBNull, and ToString() below then maps them straight to empty strings.
                    // DATA_NASCITA stays nullable and is checked separately.
                    StringBuilder query = new StringBuilder();
                    query.AppendLine("SELECT ");
                    query.AppendLine(" SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.ID, ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.NOME, ''), ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.COGNOME, ''), ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.CODICE_FISCALE, ''), ");
                    query.AppendLine(" SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.DATA_NASCITA, ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.SESSO, ''), ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.PROVINCIA_NASCITA, ''), ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.CITTA_NASCITA, ''), ");

                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.INDIRIZZO, ''), ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.CAP, ''), ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.PROVINCIA_RESIDENZA, ''), ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.CITTA_RESIDENZA, ''), ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.TELEFONO, ''), ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.CELLULARE, ''), ");
                    query.AppendLine(" isnull(SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.EMAIL, '') ");

                    query.AppendLine(" FROM SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN ");
                    query.AppendLine(" INNER JOIN SN_ISCRIZIONI_DELEGATI_UTENTI_ACCESSO_PORTALEGEN ON SN_ISCRIZIONI_DELEGATI_UTENTI_ACCESSO_PORTALEGEN.CODICE_FISCALE_DELEGATO_ACCESSO = SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.CODICE_FISCALE ");
                    // The values are bound as parameters, not concatenated into the text. The
                    // select order fixes the reader indexes used below: 0 is ID, which is not
                    // mapped, and 1 to 14 follow the list in order.
                    query.AppendLine(" WHERE SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN.R_PAGANTE = @R_PAGANTE AND SN_ISCRIZIONI_DELEGATI_UTENTI_ACCESSO_PORTALEGEN.R_UTENTE = @R_UTENTE");

                    // The connection is opened inside the outer try, so a failure to connect is
                    // caught and turned into null.
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(query.ToString(), connection))
                    {
                        command.Parameters.AddWithValue("@R_PAGANTE", codicePagante);
                        command.Parameters.AddWithValue("@R_UTENTE", codiceUtente);
                        try
                        {
                            // Any exception while reading or mapping, including one from the
                            // comuni lookups, goes to the inner catch, and the rows already read
                            // are discarded.
                            using (IDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    DelegatoAccesso delegato = new DelegatoAccesso();
                                    delegato.nome = reader[1].ToString();
                                    delegato.cognome = reader[2].ToString();
                                    delegato.codiceFiscale = reader[3].ToString();
                                    // A NULL date becomes "". Any other value is turned into text,
                                    // parsed back and formatted with the current culture's short
                                    // date pattern, so the shown form depends on the thread
                                    // culture.
                                    delegato.dataNascita = reader[4] == DBNull.Value ? "" : Convert.ToDateTime(reader[4].ToString()).ToShortDateString();
                                    delegato.sesso = reader[5].ToString();
                                    delegato.provinciaNascita = reader[6].ToString();
                                    delegato.luogoNascita = reader[7].ToString();
                                    // The birthplace options are looked up only when a province is
                                    // present. Rows with an empty province, and all blank entries,
                                    // leave selectLuogoNascitaDelegatoAccesso unset. Each row that
                                    // has a province makes its own lookup call.
                                    if (!string.IsNullOrEmpty(delegato.provinciaNascita))
                                        delegato.selectLuogoNascitaDelegatoAccesso = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest { Provincia = delegato.provinciaNascita, EscludiFrazioni = true }, null);
                                    delegato.indirizzo = reader[8].ToString();
                                    delegato.cap = reader[9].ToString();
                                    delegato.provinciaResidenza = reader[10].ToString();
                                    delegato.cittaResidenza = reader[11].ToString();
                                    // Same rule for the residence options: no lookup, and no list
                                    // set, when the residence province is empty.
                                    if (!string.IsNullOrEmpty(delegato.provinciaResidenza))
                                        delegato.selectCittaResidenzaDelegatoAccesso = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest { Provincia = delegato.provinciaResidenza, EscludiFrazioni = true }, null);
                                    delegato.telefono = reader[12].ToString();
                                    delegato.cellulare = reader[13].ToString();
                                    delegato.email = reader[14].ToString();
                                    lista.Add(delegato);
                                    conta++;
                                }
                                // Pads the list to five entries. With 2 rows read, conta is 2, the
                                // loop appends 3 blank delegates and conta ends at 5. With 7 rows
                                // nothing is appended and the list keeps 7. Blank entries have
                                // every text field set to "" and no option lists.
                                if (conta < 5)
                                {
                                    for (; conta < 5; conta++)
                                    {
                                        DelegatoAccesso delegato = new DelegatoAccesso();
                                        delegato.nome = "";
                                        delegato.cognome = "";
                                        delegato.codiceFiscale = "";
                                        delegato.dataNascita = "";
                                        delegato.sesso = "";
                                        delegato.provinciaNascita = "";
                                        delegato.luogoNascita = "";

                                        delegato.indirizzo = "";
                                        delegato.cap = "";
                                        delegato.provinciaResidenza = "";
                                        delegato.cittaResidenza = "";
                                        delegato.telefono = "";
                                        delegato.cellulare = "";
                                        delegato.email = "";
                                        lista.Add(delegato);
                                    }
                                }
                            }
                            connection.Close();
                        }
                        catch (Exception ex)
                        {
                            // Returns null instead of a partial list, so callers cannot tell a
                            // read error from a connection error.
                            connection.Close();
                            return null;
                        }
                    }
                    if (conta > 0)
                    {
                        return lista;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads, maps and pads exactly like getDelegatiAccesso, but from the SN_DELEGATI tables.
        /// There the link row points to the delegate by its ID column instead of by fiscal code.
        /// The delete and insert methods below write only to the SN_ISCRIZIONI tables, so they do
        /// not change what this method returns.
        /// </summary>
        public static List<DelegatoAccesso> getDelegatiAccessoPGC(int codicePagante, int codiceUtente)
        {
            List<DelegatoAccesso> lista = new List<DelegatoAccesso>();
            Int32 conta = 0;
            using (SqlConnection connection = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                    StringBuilder query = new StringBuilder();
                    query.AppendLine("SELECT ");
                    query.AppendLine(" SN_DELEGATI_ACCESSO_PORTALEGEN.ID, ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.NOME, ''), ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.COGNOME, ''), ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.CODICE_FISCALE, ''), ");
                    query.AppendLine(" SN_DELEGATI_ACCESSO_PORTALEGEN.DATA_NASCITA, ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.SESSO, ''), ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.PROVINCIA_NASCITA, ''), ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.CITTA_NASCITA, ''), ");

                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.INDIRIZZO, ''), ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.CAP, ''), ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.PROVINCIA_RESIDENZA, ''), ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.CITTA_RESIDENZA, ''), ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.TELEFONO, ''), ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.CELLULARE, ''), ");
                    query.AppendLine(" isnull(SN_DELEGATI_ACCESSO_PORTALEGEN.EMAIL, '') ");

                    query.AppendLine(" FROM SN_DELEGATI_ACCESSO_PORTALEGEN ");
                    // The join goes through the delegate ID, so two delegate rows with the same
                    // fiscal code are kept apart here.
                    query.AppendLine(" INNER JOIN SN_DELEGATI_UTENTI_ACCESSO_PORTALEGEN ON SN_DELEGATI_UTENTI_ACCESSO_PORTALEGEN.R_DELEGATO_ACCESSO = SN_DELEGATI_ACCESSO_PORTALEGEN.ID ");
                    query.AppendLine(" WHERE SN_DELEGATI_ACCESSO_PORTALEGEN.R_PAGANTE = @R_PAGANTE AND SN_DELEGATI_UTENTI_ACCESSO_PORTALEGEN.R_UTENTE = @R_UTENTE");

                    connection.Open();
                    using (SqlCommand command = new SqlCommand(query.ToString(), connection))
                    {
                        command.Parameters.AddWithValue("@R_PAGANTE", codicePagante);
                        command.Parameters.AddWithValue("@R_UTENTE", codiceUtente);
                        try
                        {
                            using (IDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    DelegatoAccesso delegato = new DelegatoAccesso();
                                    delegato.nome = reader[1].ToString();
                                    delegato.cognome = reader[2].ToString();
                                    delegato.codiceFiscale = reader[3].ToString();
                                    // Same date handling as above: NULL becomes "", and any other
                                    // value is reformatted with the current culture's short date
                                    // pattern.
                                    delegato.dataNascita = reader[4] == DBNull.Value ? "" : Convert.ToDateTime(reader[4].ToString()).ToShortDateString();
                                    delegato.sesso = reader[5].ToString();
                                    delegato.provinciaNascita = reader[6].ToString();
                                    delegato.luogoNascita = reader[7].ToString();
                                    if (!string.IsNullOrEmpty(delegato.provinciaNascita))
                                        delegato.selectLuogoNascitaDelegatoAccesso = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest { Provincia = delegato.provinciaNascita, EscludiFrazioni = true }, null);
                                    delegato.indirizzo = reader[8].ToString();
                                    delegato.cap = reader[9].ToString();
                                    delegato.provinciaResidenza = reader[10].ToString();
                                    delegato.cittaResidenza = reader[11].ToString();
                                    if (!string.IsNullOrEmpty(delegato.provinciaResidenza))
                                        delegato.selectCittaResidenzaDelegatoAccesso = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest { Provincia = delegato.provinciaResidenza, EscludiFrazioni = true }, null);
                                    delegato.telefono = reader[12].ToString();
                                    delegato.cellulare = reader[13].ToString();
                                    delegato.email = reader[14].ToString();
                                    lista.Add(delegato);
                                    conta++;
                                }
                                // Same padding to five entries as in getDelegatiAccesso: with 0
                                // rows the list holds five blank delegates.
                                if (conta < 5)
                                {
                                    for (; conta < 5; conta++)
                                    {
                                        DelegatoAccesso delegato = new DelegatoAccesso();
                                        delegato.nome = "";
                                        delegato.cognome = "";
                                        delegato.codiceFiscale = "";
                                        delegato.dataNascita = "";
                                        delegato.sesso = "";
                                        delegato.provinciaNascita = "";
                                        delegato.luogoNascita = "";

                                        delegato.indirizzo = "";
                                        delegato.cap = "";
                                        delegato.provinciaResidenza = "";
                                        delegato.cittaResidenza = "";
                                        delegato.telefono = "";
                                        delegato.cellulare = "";
                                        delegato.email = "";
                                        lista.Add(delegato);
                                    }
                                }
                            }
                            connection.Close();
                        }
                        catch (Exception ex)
                        {
                            connection.Close();
                            return null;
                        }
                    }
                    if (conta > 0)
                    {
                        return lista;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    connection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds a two-statement batch without running it. The batch removes the links from user
        /// codiceUtente to the delegates of payer codicePagante, then removes that payer's
        /// delegates that have no link left at all. The command comes back through out command,
        /// bound to the given connection and transaction. Returns false, with command set to null,
        /// only if building the command throws.
        /// </summary>
        public static bool deleteDelegatiAccesso(int codicePagante, int codiceUtente, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // The link delete must run first. The second statement removes a delegate only
                // when NOT EXISTS finds no link row for its fiscal code under this payer. Example:
                // if delegate X is linked to users 10 and 11 and this runs for user 10, the link
                // to 10 goes, but X stays because the link to 11 remains. If X was linked only to
                // 10, X is removed as well.
                string query = @"
                DELETE duap
                FROM SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN dap
                INNER JOIN SN_ISCRIZIONI_DELEGATI_UTENTI_ACCESSO_PORTALEGEN duap
                    ON duap.CODICE_FISCALE_DELEGATO_ACCESSO = dap.CODICE_FISCALE
                    AND duap.R_PAGANTE_DELEGATO_ACCESSO = dap.R_PAGANTE
                WHERE dap.R_PAGANTE = @R_PAGANTE
                AND duap.R_UTENTE = @R_UTENTE;

                DELETE dap
                FROM SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN dap
                WHERE dap.R_PAGANTE = @R_PAGANTE
                AND NOT EXISTS (
                    SELECT 1
                    FROM SN_ISCRIZIONI_DELEGATI_UTENTI_ACCESSO_PORTALEGEN duap
                    WHERE duap.CODICE_FISCALE_DELEGATO_ACCESSO = dap.CODICE_FISCALE AND R_PAGANTE_DELEGATO_ACCESSO = @R_PAGANTE
                );
                ";

                // The command is not executed or disposed here, so the caller owns it. Because it
                // is enlisted in trans, both statements commit or roll back together with the
                // caller's other work.
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = query;
                command.Transaction = trans;

                command.Parameters.Add(new SqlParameter("@R_PAGANTE", codicePagante));
                command.Parameters.Add(new SqlParameter("@R_UTENTE", codiceUtente));
            }
            catch (Exception ex)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds, without running it, a batch that inserts or updates the delegate row identified
        /// by fiscal code and payer, then adds a link row from that fiscal code to user
        /// codiceUtente. It returns the command through out command in the same way as
        /// deleteDelegatiAccesso: false and null only if building throws.
        /// </summary>
        public static bool insertDelegatoAccesso(int codicePagante, int codiceUtente, DelegatoAccesso delegato, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // The IF EXISTS check keys the delegate on CODICE_FISCALE plus R_PAGANTE. An
                // existing row has its fields and last-modification columns overwritten, and a
                // missing one is inserted with the creation columns. The link INSERT after the IF
                // runs in both cases, so calling this twice for the same delegate and user, with
                // no delete in between, tries to insert the link again.
                string query = @"
                IF EXISTS (SELECT 1 
                           FROM SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN 
                           WHERE CODICE_FISCALE = @CODICE_FISCALE AND R_PAGANTE = @R_PAGANTE)
                BEGIN
                    UPDATE SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN
                    SET 
                        NOME = @NOME,
                        COGNOME = @COGNOME,
                        DATA_NASCITA = @DATA_NASCITA,
                        SESSO = @SESSO,
                        PROVINCIA_NASCITA = @PROVINCIA_NASCITA,
                        CITTA_NASCITA = @CITTA_NASCITA,
                        R_PAGANTE = @R_PAGANTE,
                        UTENTE_ULTIMA_MODIFICA = @UTENTE_CREAZIONE_MODIFICA,
                        DATA_ULTIMA_MODIFICA = GETDATE(),
                        PORTALE_ULTIMA_MODIFICA = 'IscrizioniNet',
                        INDIRIZZO = @INDIRIZZO,
                        CAP = @CAP,
                        PROVINCIA_RESIDENZA = @PROVINCIA_RESIDENZA,
                        CITTA_RESIDENZA = @CITTA_RESIDENZA,
                        TELEFONO = @TELEFONO,
                        CELLULARE = @CELLULARE,
                        EMAIL = @EMAIL
                    WHERE CODICE_FISCALE = @CODICE_FISCALE AND R_PAGANTE = @R_PAGANTE
                END
                ELSE
                BEGIN
                    INSERT INTO SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN
                        ([NOME],[COGNOME],[CODICE_FISCALE],[DATA_NASCITA],[SESSO],[PROVINCIA_NASCITA],
                         [CITTA_NASCITA],[R_PAGANTE],[UTENTE_CREAZIONE],[DATA_CREAZIONE],[PORTALE_CREAZIONE],
                         [INDIRIZZO],[CAP],[PROVINCIA_RESIDENZA],[CITTA_RESIDENZA],[TELEFONO],[CELLULARE],[EMAIL])
                    VALUES
                        (@NOME,@COGNOME,@CODICE_FISCALE,@DATA_NASCITA,@SESSO,@PROVINCIA_NASCITA,
                         @CITTA_NASCITA,@R_PAGANTE,@UTENTE_CREAZIONE_MODIFICA,GETDATE(),'IscrizioniNet',
                         @INDIRIZZO,@CAP,@PROVINCIA_RESIDENZA,@CITTA_RESIDENZA,@TELEFONO,@CELLULARE,@EMAIL)
                END

                INSERT INTO SN_ISCRIZIONI_DELEGATI_UTENTI_ACCESSO_PORTALEGEN
                    ([CODICE_FISCALE_DELEGATO_ACCESSO],[R_UTENTE],[R_PAGANTE_DELEGATO_ACCESSO])
                VALUES
                    (@CODICE_FISCALE,@R_UTENTE,@R_PAGANTEDELEGATOACCESSO);
                ";

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = query;
                command.Transaction = trans;

                // Null text fields are sent as "", so the text columns receive empty strings
                // instead of NULL. The birth date below is the only field that can become NULL.
                command.Parameters.Add(new SqlParameter("@NOME", delegato.nome ?? ""));
                command.Parameters.Add(new SqlParameter("@COGNOME", delegato.cognome ?? ""));
                command.Parameters.Add(new SqlParameter("@CODICE_FISCALE", delegato.codiceFiscale ?? ""));
                // dataNascita is passed as the string it holds. Null becomes DBNull.Value and so
                // SQL NULL. Any other text is left to the server to convert to the column's type.
                // The cast to object lets ?? choose between a string and DBNull.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", (object)delegato.dataNascita ?? DBNull.Value));
                command.Parameters.Add(new SqlParameter("@SESSO", delegato.sesso ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NASCITA", delegato.provinciaNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA_NASCITA", delegato.luogoNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@R_PAGANTE", codicePagante));
                // The user code fills the creation columns on insert and the last-modification
                // columns on update, depending on which branch of the IF runs.
                command.Parameters.Add(new SqlParameter("@UTENTE_CREAZIONE_MODIFICA", codiceUtente));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", delegato.indirizzo ?? ""));
                command.Parameters.Add(new SqlParameter("@CAP", delegato.cap ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_RESIDENZA", delegato.provinciaResidenza ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA_RESIDENZA", delegato.cittaResidenza ?? ""));
                command.Parameters.Add(new SqlParameter("@TELEFONO", delegato.telefono ?? ""));
                command.Parameters.Add(new SqlParameter("@CELLULARE", delegato.cellulare ?? ""));
                command.Parameters.Add(new SqlParameter("@EMAIL", delegato.email ?? ""));

                // The link-row values get their own parameter names even though they repeat
                // codiceUtente and codicePagante.
                command.Parameters.Add(new SqlParameter("@R_UTENTE", codiceUtente));
                command.Parameters.Add(new SqlParameter("@R_PAGANTEDELEGATOACCESSO", codicePagante));
            }
            catch (Exception ex)
            {
                command = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lists every delegate linked to user codiceUtente across all payers, with no padding. The
        /// join matches on both fiscal code and payer, so a fiscal code saved under several payers
        /// only pairs with link rows of its own payer. Returns an empty list when nothing matches
        /// and null when any step fails.
        /// </summary>
        public static List<DatiDelegatiAccessoReportModels> getDelegatiAccessoReport(int codiceUtente)
        {
            List<DatiDelegatiAccessoReportModels> lista = new List<DatiDelegatiAccessoReportModels>();

            // Multiple Active Result Sets is appended to the connection string, which allows more
            // than one open reader on this connection.
            using (SqlConnection connection = new SqlConnection(ConfigurationHelper.getParams("connectionTo") + ";MultipleActiveResultSets = True"))
            {
                try
                {
                    // No ID column is selected here, so reader indexes start at 0 with NOME, as
                    // the numbered markers in the query show.
                    string query = @"SELECT 
                                    	/* [0] */	NOME,
                                    	/* [1] */	COGNOME,
                                    	/* [2] */	CODICE_FISCALE,
                                    	/* [3] */	DATA_NASCITA,
                                    	/* [4] */	SESSO,
                                    	/* [5] */	PROVINCIA_NASCITA,
                                    	/* [6] */	CITTA_NASCITA,
                                    	/* [7] */	INDIRIZZO,
                                    	/* [8] */	CAP,
                                    	/* [9] */	PROVINCIA_RESIDENZA,
                                    	/* [10] */	CITTA_RESIDENZA,
                                    	/* [11] */	TELEFONO,
                                    	/* [12] */	CELLULARE,
                                    	/* [13] */	EMAIL
                                    FROM SN_ISCRIZIONI_DELEGATI_ACCESSO_PORTALEGEN ID
                                    INNER JOIN SN_ISCRIZIONI_DELEGATI_UTENTI_ACCESSO_PORTALEGEN IDU ON IDU.CODICE_FISCALE_DELEGATO_ACCESSO = ID.CODICE_FISCALE AND IDU.R_PAGANTE_DELEGATO_ACCESSO = ID.R_PAGANTE
                                    WHERE R_UTENTE = @R_UTENTE";
                    connection.Open();

                    using (SqlCommand command = new SqlCommand(query.ToString(), connection))
                    {
                        command.Parameters.AddWithValue("@R_UTENTE", codiceUtente);
                        try
                        {
                            Int32 conta = 0;
                            using (IDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    DatiDelegatiAccessoReportModels delegato = new DatiDelegatiAccessoReportModels();
                                    delegato.DelegatoAccessoNome = reader[0].ToString();
                                    delegato.DelegatoAccessoCognome = reader[1].ToString();
                                    delegato.DelegatoAccessoCF = reader[2].ToString();
                                    // Same date handling as the list readers: NULL becomes "", and
                                    // any other value is reformatted with the current culture's
                                    // short date pattern.
                                    delegato.DelegatoAccessoDataNascita = reader[3] == DBNull.Value ? "" : Convert.ToDateTime(reader[3].ToString()).ToShortDateString();
                                    delegato.DelegatoAccessoSesso = reader[4].ToString();
                                    delegato.DelegatoAccessoProvinciaNascita = reader[5].ToString();
                                    delegato.DelegatoAccessoCittaNascita = reader[6].ToString();
                                    delegato.DelegatoAccessoIndirizzo = reader[7].ToString();
                                    delegato.DelegatoAccessoCAP = reader[8].ToString();
                                    delegato.DelegatoAccessoProvinciaResidenza = reader[9].ToString();
                                    delegato.DelegatoAccessoCittaResidenza = reader[10].ToString();
                                    delegato.DelegatoAccessoTelefono = reader[11].ToString();
                                    delegato.DelegatoAccessoCellulare = reader[12].ToString();
                                    delegato.DelegatoAccessoEmail = reader[13].ToString();

                                    conta++;
                                    lista.Add(delegato);
                                }
                            }
                            connection.Close();
                            // An empty list means no delegates were found, while null is kept for
                            // failures, so callers can tell the two apart, unlike with the padded
                            // readers.
                            if (conta > 0)
                            {
                                return lista;
                            }
                            return new List<DatiDelegatiAccessoReportModels>();
                        }
                        catch (Exception ex)
                        {
                            // A failure while reading or mapping discards the rows already
                            // collected and returns null.
                            connection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches a failure to open the connection or to build the command, and also
                    // returns null.
                    connection.Close();
                    return null;
                }

            }
        }
    }
}
