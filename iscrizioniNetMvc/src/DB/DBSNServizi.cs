/*
 * Reads and writes a user's service enrolments in SQL Server. The three read methods each open
 * their own connection from the "connectionTo" setting, run one query, and map every row by column
 * position into model objects. Two of them run a second delegate query for each row while the
 * outer reader is still open. The remaining methods execute nothing: each builds a parameterized
 * SqlCommand on a connection and transaction supplied by the caller and returns it through an out
 * parameter, so the caller decides when to execute and commit.
 */
using iscrizioniNetMvc.Models;
using School.Net.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace iscrizioniNetMvc.DB
{
    /// <summary>
    /// Stateless static helpers. Every read method creates and disposes its own connection, while
    /// every write method only prepares a command on the caller's connection and transaction, so
    /// nothing is shared between calls.
    /// </summary>
    public static class DBSNServizi
    {
        /// <summary>
        /// Returns one entry per service flagged visible on the enrolment portal, whether or not
        /// rUtente is enrolled in it, so a form can show every service with the user's current
        /// choices filled in. The user's delegates are attached to any service that enables
        /// delegates. nuovoUtente selects the table the delegates are read from. The result is null
        /// both when no visible service exists and when anything throws, so callers cannot tell the
        /// two apart.
        /// </summary>
        public static List<IscrizioneServiziModels> getIscrizioniServizi(int rUtente, string moduloAttivo, bool nuovoUtente = false)
        {
            List<IscrizioneServiziModels> list = new List<IscrizioneServiziModels>();
            // MultipleActiveResultSets is appended because the delegate command below runs on this
            // same connection while the outer data reader is still open. Without it, that
            // ExecuteReader would throw and the delegate list would stay empty or partial.
            using (SqlConnection SqlConnection = new SqlConnection(ConfigurationHelper.getParams("connectionTo") + ";MultipleActiveResultSets = True"))
            {
                try
                {
                    // The user filter sits inside the subquery and the subquery is right-joined to
                    // SN_SERVIZI, so services the user has not taken still appear, with ISNULL
                    // turning the missing enrolment into R_UTENTE 0, day flags 0 and dates of
                    // GETDATE(). Example: user 42 not enrolled in service 3 gives a row with
                    // R_UTENTE 0, LU..VE 0 and column 11 'false'. The line/stop join keys on the
                    // subquery's R_UTENTE, so for such a row it matches nothing and the four ids
                    // come back 0. The mapping below depends on this exact column order.
                    string text = "SELECT   DISTINCT    SN_SERVIZI.CODICE AS R_SERVIZIO,   ISNULL(SN_ISCRIZIONI_UTENTI_SERVIZI.R_UTENTE,0) AS R_UTENTE,   SN_SERVIZI.Descrizione,   isnull(SN_ISCRIZIONI_UTENTI_SERVIZI.inizio_serv, GETDATE()) as  inizio_serv,   isnull(SN_ISCRIZIONI_UTENTI_SERVIZI.fine_serv, GETDATE()) as fine_serv,   ISNULL(SN_ISCRIZIONI_UTENTI_SERVIZI.LU,0) AS LU,  ISNULL(SN_ISCRIZIONI_UTENTI_SERVIZI.MA,0) AS MA,   ISNULL(SN_ISCRIZIONI_UTENTI_SERVIZI.ME,0) AS ME,   ISNULL(SN_ISCRIZIONI_UTENTI_SERVIZI.GI,0) AS GI,   ISNULL(SN_ISCRIZIONI_UTENTI_SERVIZI.VE,0) AS VE,   ISNULL(SN_SERVIZI.VISIBILE_PORTALE_ISCRIZIONI,0) AS VISIBILE_PORTALE_ISCRIZIONI,  case when ISNULL(SN_ISCRIZIONI_UTENTI_SERVIZI.R_UTENTE,0) = 0 then 'false' else 'true' end,   SN_SERVIZI.PI_SERVIZ003_ALLEGATO_OBBLIGATORIO,  ISNULL(SN_SERVIZI.ATTIVA_DELEGATI,0) AS ATTIVA_DELEGATI,  ISNULL(SN_SERVIZI.ATTIVA_LINEE_FERMATE,0) AS ATTIVA_LINEE_FERMATE,  ISNULL(SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_LINEA_ANDATA, 0) AS R_LINEA_ANDATA,  ISNULL(SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_FERMATA_ANDATA, 0) AS R_FERMATA_ANDATA,  ISNULL(SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_LINEA_RITORNO, 0) AS R_LINEA_RITORNO,  ISNULL(SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_FERMATA_RITORNO, 0) AS R_FERMATA_RITORNO,  ISNULL(SN_ISCRIZIONI_UTENTI_SERVIZI.AUTONOMO,0) AS AUTONOMO,   ISNULL(SN_SERVIZI.ATTIVA_GIORNI_SERVIZIO,0) AS ATTIVA_GIORNI_SERVIZIO,  ISNULL(SN_SERVIZI.DELEGATO_OBBLIGATORIO,0),  ISNULL(SN_SERVIZI.ATTIVA_AUTONOMO,0)  FROM            " + $"(SELECT        ID, R_UTENTE, R_SERVIZIO, inizio_serv, fine_serv, rettifiche, saldo, sconto, causale_rettifica, RIDUZIONE_MALATTIA_20, RIDUZIONE_MALATTIA_50, r_piano_pagamenti, LU, MA, ME, GI, VE, AUTONOMO                   FROM            SN_ISCRIZIONI_UTENTI_SERVIZI " + $"                  WHERE        (R_UTENTE = {rUtente} )) AS SN_ISCRIZIONI_UTENTI_SERVIZI RIGHT OUTER JOIN " + "                  SN_SERVIZI ON SN_ISCRIZIONI_UTENTI_SERVIZI.R_SERVIZIO = SN_SERVIZI.CODICE  LEFT OUTER JOIN SN_ISCRIZIONI_UTENTI_LINEE_FERMATE ON SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_UTENTE = SN_ISCRIZIONI_UTENTI_SERVIZI.R_UTENTE AND SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_SERVIZIO = SN_SERVIZI.CODICE  WHERE        (SN_SERVIZI.VISIBILE_PORTALE_ISCRIZIONI = 1) order by SN_SERVIZI.CODICE asc ";
                    SqlConnection.Open();
                    using (SqlCommand SqlCommand = new SqlCommand(text, SqlConnection))
                    {
                        try
                        {
                            int num = 0;
                            using (IDataReader dataReader = SqlCommand.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    IscrizioneServiziModels iscrizioneServiziModels = new IscrizioneServiziModels();
                                    // Columns 0 and 1 are parsed with int.Parse. Column 1 cannot
                                    // be NULL because of ISNULL, and column 0 is the service key.
                                    iscrizioneServiziModels.R_SERVIZIO = int.Parse(dataReader[0].ToString());
                                    iscrizioneServiziModels.R_UTENTE = int.Parse(dataReader[1].ToString());
                                    iscrizioneServiziModels.descrizione = dataReader[2].ToString();
                                    // The query already replaces a missing date with GETDATE(), so
                                    // a service the user is not enrolled in shows today's date.
                                    // The value is formatted with the current culture's short date
                                    // pattern.
                                    iscrizioneServiziModels.inizio_serv = ((dataReader[3] == DBNull.Value) ? "" : Convert.ToDateTime(dataReader[3].ToString()).ToShortDateString());
                                    iscrizioneServiziModels.fine_serv = ((dataReader[4] == DBNull.Value) ? "" : Convert.ToDateTime(dataReader[4].ToString()).ToShortDateString());
                                    // ISNULL guarantees 0 for every day flag of an unenrolled
                                    // service. int.Parse needs the value's text to be numeric, so
                                    // a value that does not parse as a number makes the outer
                                    // catch return null for the whole list.
                                    iscrizioneServiziModels.LU = int.Parse(dataReader[5].ToString());
                                    iscrizioneServiziModels.MA = int.Parse(dataReader[6].ToString());
                                    iscrizioneServiziModels.ME = int.Parse(dataReader[7].ToString());
                                    iscrizioneServiziModels.GI = int.Parse(dataReader[8].ToString());
                                    iscrizioneServiziModels.VE = int.Parse(dataReader[9].ToString());
                                    // bool.Parse accepts only the text "True" or "False", in any
                                    // case, which is what a boolean value's ToString gives. The
                                    // WHERE clause keeps only rows where this column equals 1.
                                    iscrizioneServiziModels.isVisible = bool.Parse(dataReader[10].ToString());
                                    // iscritto keeps the CASE result as the text "true" or
                                    // "false", not as a bool. Column 11 is the unnamed expression
                                    // derived from whether R_UTENTE was found.
                                    iscrizioneServiziModels.iscritto = dataReader[11].ToString();
                                    iscrizioneServiziModels.iscritto = dataReader[11].ToString();
                                    // Column 12 has no ISNULL, so a NULL reads back as an empty
                                    // string. That fails TryParse and falls back to false instead
                                    // of throwing.
                                    if (bool.TryParse(dataReader[12].ToString(), out var _))
                                    {
                                        iscrizioneServiziModels.AllegatoObbligatorio = bool.Parse(dataReader[12].ToString());
                                    }
                                    else
                                    {
                                        iscrizioneServiziModels.AllegatoObbligatorio = false;
                                    }
                                    // Columns 13, 14 and 20 go straight to bool.Parse. Any text
                                    // other than True/False ends the whole call through the outer
                                    // catch, which returns null.
                                    iscrizioneServiziModels.AttivaDelegati = bool.Parse(dataReader[13].ToString());
                                    iscrizioneServiziModels.AttivaLineeFermate = bool.Parse(dataReader[14].ToString());
                                    // The line and stop ids are kept as strings. They are 0 when
                                    // the user has no transport row for this service, including
                                    // for every service the user is not enrolled in.
                                    iscrizioneServiziModels.r_linea_andata = dataReader[15].ToString();
                                    iscrizioneServiziModels.r_fermata_andata = dataReader[16].ToString();
                                    iscrizioneServiziModels.r_linea_ritorno = dataReader[17].ToString();
                                    iscrizioneServiziModels.r_fermata_ritorno = dataReader[18].ToString();
                                    // AUTONOMO is read as a boolean and stored on the model as the
                                    // integer 1 or 0.
                                    if (bool.Parse(dataReader[19].ToString()))
                                    {
                                        iscrizioneServiziModels.Autonomo = 1;
                                    }
                                    else
                                    {
                                        iscrizioneServiziModels.Autonomo = 0;
                                    }
                                    iscrizioneServiziModels.AttivaGiorniServizi = bool.Parse(dataReader[20].ToString());
                                    // The unaliased columns 21 and 22 use the same guarded pattern
                                    // as column 12: any text that is not True/False becomes false
                                    // rather than aborting the list.
                                    if (bool.TryParse(dataReader[21].ToString(), out var _))
                                    {
                                        iscrizioneServiziModels.DelegatoObbligatorio = bool.Parse(dataReader[21].ToString());
                                    }
                                    else
                                    {
                                        iscrizioneServiziModels.DelegatoObbligatorio = false;
                                    }
                                    if (bool.TryParse(dataReader[22].ToString(), out var _))
                                    {
                                        iscrizioneServiziModels.AutonomoAttivo = bool.Parse(dataReader[22].ToString());
                                    }
                                    else
                                    {
                                        iscrizioneServiziModels.AutonomoAttivo = false;
                                    }
                                    // Delegates are queried only for services that enable them.
                                    // For other services DelegatiServizi is never assigned here
                                    // and keeps the model's default value.
                                    if (iscrizioneServiziModels.AttivaDelegati)
                                    {
                                        List<DelegatiServiziModels> list2 = new List<DelegatiServiziModels>();
                                        string cmdText = "select NOME, COGNOME, CODICE_FISCALE, DATA_NASCITA, CELLULARE, EMAIL, SESSO, PROVINCIA_NASCITA, LUOGO_NASCITA ";
                                        // For a new user, delegates come from SN_UTENTI_DELEGATI.
                                        // Otherwise they come from the delegates already saved
                                        // with the enrolment, in sn_iscrizioni_utenti_delegati.
                                        // Both tables must expose the same nine columns in this
                                        // order.
                                        if (nuovoUtente)
                                        {
                                            cmdText += " from SN_UTENTI_DELEGATI ";
                                        }
                                        else
                                        {
                                            cmdText += " from sn_iscrizioni_utenti_delegati ";
                                        }
                                        // Delegates are filtered by both user and service, so each
                                        // service gets its own set even for the same user.
                                        cmdText += $"WHERE R_UTENTE = {rUtente} AND R_SERVIZIO = {iscrizioneServiziModels.R_SERVIZIO} ";
                                        // This command shares SqlConnection with the outer reader
                                        // that is still open, which works only because the
                                        // connection string enables MultipleActiveResultSets.
                                        using (SqlCommand sqlCommand = new SqlCommand(cmdText, SqlConnection))
                                        {
                                            try
                                            {
                                                int num2 = 0;
                                                using (IDataReader dataReader2 = sqlCommand.ExecuteReader())
                                                {
                                                    while (dataReader2.Read())
                                                    {
                                                        DelegatiServiziModels delegatiServiziModels = new DelegatiServiziModels();
                                                        // Every text field turns NULL into an empty string.
                                                        // The birth date becomes a culture-formatted short
                                                        // date, or an empty string when it is NULL.
                                                        delegatiServiziModels.Nome = ((dataReader2[0] == DBNull.Value) ? "" : dataReader2[0].ToString());
                                                        delegatiServiziModels.Cognome = ((dataReader2[1] == DBNull.Value) ? "" : dataReader2[1].ToString());
                                                        delegatiServiziModels.CodiceFiscale = ((dataReader2[2] == DBNull.Value) ? "" : dataReader2[2].ToString());
                                                        delegatiServiziModels.DataNascita = ((dataReader2[3] == DBNull.Value) ? "" : Convert.ToDateTime(dataReader2[3].ToString()).ToShortDateString());
                                                        delegatiServiziModels.Cellulare = ((dataReader2[4] == DBNull.Value) ? "" : dataReader2[4].ToString());
                                                        delegatiServiziModels.Email = ((dataReader2[5] == DBNull.Value) ? "" : dataReader2[5].ToString());
                                                        delegatiServiziModels.Sesso = ((dataReader2[6] == DBNull.Value) ? "" : dataReader2[6].ToString());
                                                        delegatiServiziModels.ProvinciaNascita = ((dataReader2[7] == DBNull.Value) ? "" : dataReader2[7].ToString());
                                                        delegatiServiziModels.LuogoNascita = ((dataReader2[8] == DBNull.Value) ? "" : dataReader2[8].ToString());
                                                        // When a birth province is known, the list of its
                                                        // municipalities is loaded for the place-of-birth
                                                        // selector, excluding frazioni. This runs one extra
                                                        // lookup for each such delegate.
                                                        if (!string.IsNullOrEmpty(delegatiServiziModels.ProvinciaNascita))
                                                        {
                                                            delegatiServiziModels.selectLuogoNascitaDelegati = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest
                                                            {
                                                                Provincia = delegatiServiziModels.ProvinciaNascita,
                                                                EscludiFrazioni = true
                                                            }, null);
                                                        }
                                                        num2++;
                                                        list2.Add(delegatiServiziModels);
                                                    }
                                                }
                                                // The list is padded with blank delegates up to
                                                // three entries, so a form always has at least three
                                                // delegate slots. Example: one delegate found gives
                                                // num2 = 1, two blanks are added and the list holds
                                                // 3. With four found, nothing is added and all four
                                                // are kept.
                                                if (num2 < 3)
                                                {
                                                    while (num2 < 3)
                                                    {
                                                        DelegatiServiziModels item = new DelegatiServiziModels
                                                        {
                                                            Nome = "",
                                                            Cognome = "",
                                                            CodiceFiscale = "",
                                                            DataNascita = "",
                                                            Cellulare = "",
                                                            Email = "",
                                                            Sesso = "",
                                                            ProvinciaNascita = "",
                                                            LuogoNascita = ""
                                                        };
                                                        num2++;
                                                        list2.Add(item);
                                                    }
                                                }
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                        iscrizioneServiziModels.DelegatiServizi = list2;
                                    }
                                    num++;
                                    list.Add(iscrizioneServiziModels);
                                }
                            }
                            // The connection is closed explicitly before returning, and the using
                            // block disposes it as well.
                            SqlConnection.Close();
                            // An empty result returns null here, whereas the other two read
                            // methods return an empty list. Callers must check for null.
                            if (num > 0)
                            {
                                return list;
                            }
                            return null;
                        }
                        catch (Exception)
                        {
                            SqlConnection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    SqlConnection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the user's after-school plans, each with its day values and the description of
        /// its service. The inner join drops any plan whose r_servizio has no matching SN_SERVIZI
        /// code. No reader is nested inside another here, so the connection string does not need
        /// MultipleActiveResultSets.
        /// </summary>
        public static List<pianiDopoScuola> getDopoScuolaZalnolix(int rUtente)
        {
            List<pianiDopoScuola> list = new List<pianiDopoScuola>();
            using (SqlConnection SqlConnection = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                try
                {
                    // rUtente is an int, so the interpolated text is always a plain number.
                    string text = "SELECT         SN_PIANI_DOPO_SCUOLA.lunedi, SN_PIANI_DOPO_SCUOLA.martedi, SN_PIANI_DOPO_SCUOLA.mercoledi, SN_PIANI_DOPO_SCUOLA.giovedi, SN_PIANI_DOPO_SCUOLA.venerdi, SN_PIANI_DOPO_SCUOLA.altro, SN_SERVIZI.Descrizione AS servizio  FROM  SN_PIANI_DOPO_SCUOLA INNER JOIN  SN_SERVIZI ON SN_PIANI_DOPO_SCUOLA.r_servizio = SN_SERVIZI.CODICE " + $" WHERE(SN_PIANI_DOPO_SCUOLA.r_utente = {rUtente}) ";
                    SqlConnection.Open();
                    using (SqlCommand SqlCommand = new SqlCommand(text, SqlConnection))
                    {
                        try
                        {
                            int num = 0;
                            using (IDataReader dataReader = SqlCommand.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    pianiDopoScuola pianiDopoScuola = new pianiDopoScuola();
                                    // Day values are returned exactly as stored. The text
                                    // "nessuno" written by insertPianiDopoScuola for a missing day
                                    // comes back unchanged, and a NULL becomes an empty string.
                                    pianiDopoScuola.lunediDS = dataReader[0].ToString();
                                    pianiDopoScuola.martediDS = dataReader[1].ToString();
                                    pianiDopoScuola.mercolediDS = dataReader[2].ToString();
                                    pianiDopoScuola.giovediDS = dataReader[3].ToString();
                                    pianiDopoScuola.venerdiDS = dataReader[4].ToString();
                                    pianiDopoScuola.altroDS = dataReader[5].ToString();
                                    pianiDopoScuola.servizioDS = dataReader[6].ToString();
                                    num++;
                                    list.Add(pianiDopoScuola);
                                }
                            }
                            SqlConnection.Close();
                            // When there are no plans the method returns a new empty list, not
                            // null. Null comes only from the catch blocks.
                            if (num > 0)
                            {
                                return list;
                            }
                            return new List<pianiDopoScuola>();
                        }
                        catch (Exception)
                        {
                            SqlConnection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    SqlConnection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds the report view of the services the user is actually enrolled in. Unlike
        /// getIscrizioniServizi, it starts from SN_ISCRIZIONI_UTENTI with inner joins, so services
        /// without an enrolment are absent. The query already formats values for display: day flags
        /// and Autonomo as SI/NO, transport ids resolved to their descriptions, and the price
        /// chosen by the user's fascia. Returns an empty list when nothing matches and null on
        /// failure.
        /// </summary>
        public static List<IscrizioneServiziReportModels> getIscrizioniServiziReport(int codiceUtente)
        {
            List<IscrizioneServiziReportModels> list = new List<IscrizioneServiziReportModels>();
            // MultipleActiveResultSets is needed for the same reason as in getIscrizioniServizi:
            // the delegate reader opens while the service reader is still active.
            using (SqlConnection SqlConnection = new SqlConnection(ConfigurationHelper.getParams("connectionTo") + ";MultipleActiveResultSets = True"))
            {
                try
                {
                    // The amount comes from SN_FASCE when the service code is 1 and from
                    // SN_FASCE_SERVIZI otherwise, using the user's R_FASCIA. Example: a user in
                    // fascia 5 enrolled in service 1 gets SN_FASCE row 5's importo. For service 2
                    // they get the SN_FASCE_SERVIZI row (5, 2), or 0 if that row or the fascia is
                    // missing. The four transport joins each resolve one id to a description and
                    // fall back to an empty string.
                    string text = "SELECT   DISTINCT    SN_SERVIZI.CODICE AS R_SERVIZIO,   ISNULL(SN_ISCRIZIONI_UTENTI_SERVIZI.R_UTENTE,0) AS R_UTENTE,   SN_SERVIZI.Descrizione,   isnull(SN_ISCRIZIONI_UTENTI_SERVIZI.inizio_serv, '01/09/1901') as  inizio_serv,   isnull(SN_ISCRIZIONI_UTENTI_SERVIZI.fine_serv, '01/09/1901') as fine_serv,   case when isnull(SN_ISCRIZIONI_UTENTI_SERVIZI.LU, 0) = 0 then 'NO' else 'SI'end AS LU,  case when isnull(SN_ISCRIZIONI_UTENTI_SERVIZI.MA, 0) = 0 then 'NO' else 'SI'end AS MA,   case when isnull(SN_ISCRIZIONI_UTENTI_SERVIZI.ME, 0) = 0 then 'NO' else 'SI'end AS ME,   case when isnull(SN_ISCRIZIONI_UTENTI_SERVIZI.GI, 0) = 0 then 'NO' else 'SI'end AS GI,   case when isnull(SN_ISCRIZIONI_UTENTI_SERVIZI.VE, 0) = 0 then 'NO' else 'SI'end AS VE,   ISNULL(SN_SERVIZI.VISIBILE_PORTALE_ISCRIZIONI,0) AS VISIBILE_PORTALE_ISCRIZIONI,  case when ISNULL(SN_ISCRIZIONI_UTENTI_SERVIZI.R_UTENTE,0) = 0 then 'false' else 'true' end AS EXPR1,  isnull((CASE WHEN sn_iscrizioni_utenti_servizi.r_servizio = 1 THEN sn_fasce.importo ELSE SN_FASCE_SERVIZI.importo END),0) AS importo,  isnull(linea_andata.DESCRIZIONE, '') as linea_andata,  isnull(fermata_andata.DESCRIZIONE, '') as fermata_andata,  isnull(linea_ritorno.DESCRIZIONE, '') as linea_ritorno,   isnull(fermata_ritorno.DESCRIZIONE, '') as fermata_ritorno,  ISNULL(SN_SERVIZI.ATTIVA_DELEGATI,0) AS ATTIVA_DELEGATI,  case when isnull(SN_ISCRIZIONI_UTENTI_SERVIZI.Autonomo, 0) = 0 then 'NO' else 'SI'end AS Autonomo  FROM  SN_ISCRIZIONI_UTENTI INNER JOIN SN_ISCRIZIONI_UTENTI_SERVIZI ON SN_ISCRIZIONI_UTENTI.CODICE=SN_ISCRIZIONI_UTENTI_SERVIZI.R_UTENTE  INNER JOIN SN_SERVIZI ON SN_SERVIZI.CODICE=SN_ISCRIZIONI_UTENTI_SERVIZI.R_SERVIZIO left outer JOIN SN_FASCE ON SN_FASCE.CODICE=SN_ISCRIZIONI_UTENTI.R_FASCIA  LEFT OUTER JOIN SN_FASCE_SERVIZI ON SN_FASCE_SERVIZI.CODFASCIA=SN_FASCE.CODICE AND SN_FASCE_SERVIZI.CODSERVIZIO=SN_SERVIZI.CODICE   LEFT OUTER JOIN SN_ISCRIZIONI_UTENTI_LINEE_FERMATE ON SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_UTENTE = SN_ISCRIZIONI_UTENTI_SERVIZI.R_UTENTE AND SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_SERVIZIO = SN_SERVIZI.CODICE  LEFT OUTER JOIN SN_LINEE_TRASPORTO as linea_andata ON linea_andata.ID = SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_LINEA_ANDATA  LEFT OUTER JOIN SN_FERMATE_TRASPORTO as fermata_andata ON fermata_andata.ID = SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_FERMATA_ANDATA  LEFT OUTER JOIN SN_LINEE_TRASPORTO as linea_ritorno ON linea_ritorno.ID = SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_LINEA_RITORNO  LEFT OUTER JOIN SN_FERMATE_TRASPORTO as fermata_ritorno ON fermata_ritorno.ID = SN_ISCRIZIONI_UTENTI_LINEE_FERMATE.R_FERMATA_RITORNO " + $" WHERE     (SN_SERVIZI.VISIBILE_PORTALE_ISCRIZIONI = 1) and (SN_ISCRIZIONI_UTENTI_SERVIZI.R_UTENTE = {codiceUtente}) ORDER BY R_SERVIZIO ";
                    SqlConnection.Open();
                    using (SqlCommand SqlCommand = new SqlCommand(text, SqlConnection))
                    {
                        try
                        {
                            int num = 0;
                            // rServizio keeps the current row's service code as text so it can be
                            // placed into the delegate query for that row.
                            string rServizio = "";
                            using (IDataReader dataReader = SqlCommand.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    IscrizioneServiziReportModels iscrizioneServiziReportModels = new IscrizioneServiziReportModels();
                                    rServizio = dataReader[0].ToString();
                                    iscrizioneServiziReportModels.R_UTENTE1 = dataReader[1].ToString();
                                    iscrizioneServiziReportModels.descrizione1 = dataReader[2].ToString();
                                    // Missing dates were already replaced in SQL by a fixed
                                    // literal, so the DBNull branch is not reached. The literal
                                    // date is formatted here like any real date.
                                    iscrizioneServiziReportModels.inizio_serv1 = ((dataReader[3] == DBNull.Value) ? "" : Convert.ToDateTime(dataReader[3].ToString()).ToShortDateString());
                                    iscrizioneServiziReportModels.fine_serv1 = ((dataReader[4] == DBNull.Value) ? "" : Convert.ToDateTime(dataReader[4].ToString()).ToShortDateString());
                                    // LU to VE hold the text SI or NO produced by the CASE
                                    // expressions, not numbers.
                                    iscrizioneServiziReportModels.LU1 = dataReader[5].ToString();
                                    iscrizioneServiziReportModels.MA1 = dataReader[6].ToString();
                                    iscrizioneServiziReportModels.ME1 = dataReader[7].ToString();
                                    iscrizioneServiziReportModels.GI1 = dataReader[8].ToString();
                                    iscrizioneServiziReportModels.VE1 = dataReader[9].ToString();
                                    // Positions 12 to 18 are, in order: amount, the four transport
                                    // descriptions, the delegate flag and the Autonomo SI/NO text.
                                    iscrizioneServiziReportModels.IMPORTOSERV = dataReader[12].ToString();
                                    iscrizioneServiziReportModels.ServizioLineaAndata = dataReader[13].ToString();
                                    iscrizioneServiziReportModels.ServizioFermataAndata = dataReader[14].ToString();
                                    iscrizioneServiziReportModels.ServizioLineaRitorno = dataReader[15].ToString();
                                    iscrizioneServiziReportModels.ServizioFermataRitorno = dataReader[16].ToString();
                                    // bool.Parse on the delegate flag works only for True/False
                                    // text. Anything else sends the whole call to the catch, which
                                    // returns null.
                                    iscrizioneServiziReportModels.AttivaDelegati = bool.Parse(dataReader[17].ToString());
                                    iscrizioneServiziReportModels.Autonomo = dataReader[18].ToString();
                                    int num2 = 0;
                                    // list2 is created for every row, so DelegatiServiziReport is
                                    // an empty list rather than null when delegates are disabled
                                    // or none are found.
                                    List<DelegatiServiziReportModels> list2 = new List<DelegatiServiziReportModels>();
                                    if (iscrizioneServiziReportModels.AttivaDelegati)
                                    {
                                        // The report always reads the delegates saved with the
                                        // enrolment and never pads the list. rServizio comes from
                                        // the current row's integer key and codiceUtente is an
                                        // int.
                                        using (SqlCommand sqlCommand = new SqlCommand($"select NOME,COGNOME, CODICE_FISCALE, DATA_NASCITA, CELLULARE, EMAIL, SESSO, PROVINCIA_NASCITA, LUOGO_NASCITA from sn_iscrizioni_utenti_delegati WHERE R_UTENTE = {codiceUtente} AND R_SERVIZIO = {rServizio} ", SqlConnection))
                                        {
                                            try
                                            {
                                                using (IDataReader dataReader2 = sqlCommand.ExecuteReader())
                                                {
                                                    while (dataReader2.Read())
                                                    {
                                                        DelegatiServiziReportModels delegatiServiziReportModels = new DelegatiServiziReportModels();
                                                        delegatiServiziReportModels.ServizioDelegatoCognome = dataReader2[1].ToString();
                                                        delegatiServiziReportModels.ServizioDelegatoNome = dataReader2[0].ToString();
                                                        delegatiServiziReportModels.ServizioDelegatoCF = dataReader2[2].ToString();
                                                        // A NULL birth date reads back as an empty string,
                                                        // which Convert.ToDateTime rejects. That exception
                                                        // lands in the catch below, so this service's
                                                        // delegate list ends at that row while the service
                                                        // itself is still reported.
                                                        delegatiServiziReportModels.ServizioDelegatoDataNascita = Convert.ToDateTime(dataReader2[3].ToString()).ToShortDateString();
                                                        // A date whose culture-formatted short form equals
                                                        // this literal is shown as blank. The match depends
                                                        // on the current culture producing exactly that
                                                        // text.
                                                        if (delegatiServiziReportModels.ServizioDelegatoDataNascita == "01/01/1900")
                                                        {
                                                            delegatiServiziReportModels.ServizioDelegatoDataNascita = "";
                                                        }
                                                        delegatiServiziReportModels.ServizioDelegatoCellulare = dataReader2[4].ToString();
                                                        delegatiServiziReportModels.ServizioDelegatoEmail = dataReader2[5].ToString();
                                                        delegatiServiziReportModels.ServizioDelegatoSesso = dataReader2[6].ToString();
                                                        delegatiServiziReportModels.ServizioDelegatoProvinciaNascita = dataReader2[7].ToString();
                                                        delegatiServiziReportModels.ServizioDelegatoLuogoNascita = dataReader2[8].ToString();
                                                        num2++;
                                                        list2.Add(delegatiServiziReportModels);
                                                    }
                                                }
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                    iscrizioneServiziReportModels.DelegatiServiziReport = list2;
                                    num++;
                                    list.Add(iscrizioneServiziReportModels);
                                }
                            }
                            // The connection is closed before returning. An enrolment-less user
                            // receives an empty list.
                            SqlConnection.Close();
                            if (num > 0)
                            {
                                return list;
                            }
                            return new List<IscrizioneServiziReportModels>();
                        }
                        catch (Exception)
                        {
                            SqlConnection.Close();
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    SqlConnection.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// Prepares, but does not run, the delete of one user's enrolment in one service. The
        /// caller must execute the command on the same connection and transaction, alongside the
        /// other delete helpers, and then commit or roll back. It returns false with a null command
        /// only if building the command throws.
        /// </summary>
        public static bool deleteIscrizione(string rUtente, string rServizio, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string cmdText = " DELETE FROM SN_ISCRIZIONI_UTENTI_SERVIZI WHERE R_UTENTE=@CODICE AND R_SERVIZIO=@R_SERVIZIO ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = cmdText;
                command.Transaction = trans;
                // Both values are passed as string parameters. SQL Server converts them to the
                // column types when the command runs, and a non-numeric value fails at that point,
                // not here.
                command.Parameters.Add(new SqlParameter("@CODICE", rUtente));
                command.Parameters.Add(new SqlParameter("@R_SERVIZIO", rServizio));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the delete of the line and stop choices for one user and service. Like the
        /// other builders, it sets the transaction on the command, so executing it outside that
        /// transaction's connection fails.
        /// </summary>
        public static bool deleteIscrizioneLineeTrasporto(string rUtente, string rServizio, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // It removes every transport row for the pair, so a following
                // insertIscrizioneLineeTrasporto call in the same transaction replaces the
                // previous choice instead of adding a second row.
                string cmdText = " DELETE FROM SN_ISCRIZIONI_UTENTI_LINEE_FERMATE WHERE R_UTENTE=@CODICE AND R_SERVIZIO=@R_SERVIZIO ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = cmdText;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@CODICE", rUtente));
                command.Parameters.Add(new SqlParameter("@R_SERVIZIO", rServizio));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the delete of all delegates the user saved for one service. This clears the way
        /// for re-inserting them with insertIscrizioneDelegato in the same transaction.
        /// </summary>
        public static bool deleteIscrizioneDelegati(string rUtente, string rServizio, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string cmdText = " DELETE FROM SN_ISCRIZIONI_UTENTI_DELEGATI WHERE R_UTENTE=@CODICE AND R_SERVIZIO=@R_SERVIZIO ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = cmdText;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@CODICE", rUtente));
                command.Parameters.Add(new SqlParameter("@R_SERVIZIO", rServizio));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the delete of the user's after-school plan rows for one service, matching the
        /// rows getDopoScuolaZalnolix reads and insertPianiDopoScuola writes.
        /// </summary>
        public static bool deletePianiDopoScuola(string rUtente, string rServizio, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string cmdText = " DELETE FROM SN_PIANI_DOPO_SCUOLA WHERE R_UTENTE=@CODICE AND R_SERVIZIO=@R_SERVIZIO ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = cmdText;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@CODICE", rUtente));
                command.Parameters.Add(new SqlParameter("@R_SERVIZIO", rServizio));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the insert of one enrolment row with period and weekday flags. All values
        /// arrive as strings and are converted by SQL Server when the command runs. It adds one row
        /// each time it is executed, so replacing an enrolment relies on the caller running
        /// deleteIscrizione first in the same transaction.
        /// </summary>
        public static bool insertIscrizione(string rUtente, string rServizio, string inizioServ, string fineServ, string LU, string MA, string ME, string GI, string VE, string autonomo, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                // @CODICE carries rUtente in this and every other builder here, matching the
                // R_UTENTE column.
                string commandText = " INSERT INTO SN_ISCRIZIONI_UTENTI_SERVIZI(R_UTENTE, R_SERVIZIO, INIZIO_SERV, FINE_SERV,LU,MA,ME,GI,VE,AUTONOMO) VALUES(@CODICE, @R_SERVIZIO, @INIZIOSERV, @FINESERV,@LU,@MA,@ME,@GI,@VE, @AUTONOMO) ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = commandText;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@LU", LU));
                command.Parameters.Add(new SqlParameter("@MA", MA));
                command.Parameters.Add(new SqlParameter("@ME", ME));
                command.Parameters.Add(new SqlParameter("@GI", GI));
                command.Parameters.Add(new SqlParameter("@VE", VE));
                command.Parameters.Add(new SqlParameter("@R_SERVIZIO", rServizio));
                command.Parameters.Add(new SqlParameter("@INIZIOSERV", inizioServ));
                command.Parameters.Add(new SqlParameter("@FINESERV", fineServ));
                command.Parameters.Add(new SqlParameter("@CODICE", rUtente));
                // DBNull.Value.ToString() returns an empty string, so a null autonomo is sent as
                // "" rather than as SQL NULL.
                command.Parameters.Add(new SqlParameter("@AUTONOMO", autonomo ?? DBNull.Value.ToString()));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the insert of the outbound and return line and stop ids for one user and
        /// service. These are the ids getIscrizioniServizi reads back and the report resolves into
        /// descriptions.
        /// </summary>
        public static bool insertIscrizioneLineeTrasporto(string rUtente, string rServizio, string rlineaAndata, string rfermataAndata, string rlineaRitorno, string rfermataRitorno, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string commandText = " INSERT INTO SN_ISCRIZIONI_UTENTI_LINEE_FERMATE(R_UTENTE, R_SERVIZIO, R_LINEA_ANDATA, R_FERMATA_ANDATA, R_LINEA_RITORNO, R_FERMATA_RITORNO) VALUES(@CODICE, @R_SERVIZIO, @R_LINEA_ANDATA, @R_FERMATA_ANDATA, @R_LINEA_RITORNO, @R_FERMATA_RITORNO) ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = commandText;
                command.Transaction = trans;
                // None of these values has a null fallback. The parameters are added as given, and
                // the command is still built and true returned.
                command.Parameters.Add(new SqlParameter("@CODICE", rUtente));
                command.Parameters.Add(new SqlParameter("@R_SERVIZIO", rServizio));
                command.Parameters.Add(new SqlParameter("@R_LINEA_ANDATA", rlineaAndata));
                command.Parameters.Add(new SqlParameter("@R_FERMATA_ANDATA", rfermataAndata));
                command.Parameters.Add(new SqlParameter("@R_LINEA_RITORNO", rlineaRitorno));
                command.Parameters.Add(new SqlParameter("@R_FERMATA_RITORNO", rfermataRitorno));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the insert of one delegate for a user and service. Callers with several
        /// delegates build one command per delegate. Every null argument is replaced by an empty
        /// string, so no column receives NULL from this method.
        /// </summary>
        public static bool insertIscrizioneDelegato(string rUtente, string rServizio, string nome, string cognome, string codicefiscale, string datanascita, string cellulare, string email, string sesso, string provNascita, string luogoNascita, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string commandText = " INSERT INTO SN_ISCRIZIONI_UTENTI_DELEGATI(R_UTENTE, R_SERVIZIO, NOME, COGNOME, CODICE_FISCALE, DATA_NASCITA, CELLULARE, EMAIL, SESSO, PROVINCIA_NASCITA, LUOGO_NASCITA) VALUES(@CODICE, @R_SERVIZIO, @NOME, @COGNOME, @CODICE_FISCALE, @DATA_NASCITA, @CELLULARE, @EMAIL, @SESSO, @PROVINCIA_NASCITA, @LUOGO_NASCITA) ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = commandText;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@CODICE", rUtente ?? ""));
                command.Parameters.Add(new SqlParameter("@R_SERVIZIO", rServizio ?? ""));
                command.Parameters.Add(new SqlParameter("@NOME", nome ?? ""));
                command.Parameters.Add(new SqlParameter("@COGNOME", cognome ?? ""));
                command.Parameters.Add(new SqlParameter("@CODICE_FISCALE", codicefiscale ?? ""));
                // The birth date is passed as text, so its conversion to the column type happens
                // in SQL Server when the caller executes the command.
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", datanascita ?? ""));
                command.Parameters.Add(new SqlParameter("@CELLULARE", cellulare ?? ""));
                command.Parameters.Add(new SqlParameter("@EMAIL", email ?? ""));
                command.Parameters.Add(new SqlParameter("@SESSO", sesso ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NASCITA", provNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@LUOGO_NASCITA", luogoNascita ?? ""));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the insert of one after-school plan for a user and service. Each day value,
        /// plus the altro value, is sent as text. Any null becomes "nessuno", which
        /// getDopoScuolaZalnolix later returns unchanged.
        /// </summary>
        public static bool insertPianiDopoScuola(string rUtente, string rServizio, string LU, string MA, string ME, string GI, string VE, string AL, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string commandText = " INSERT INTO SN_PIANI_DOPO_SCUOLA(R_UTENTE, R_SERVIZIO, lunedi, martedi, mercoledi, giovedi, venerdi, altro) VALUES(@CODICE, @R_SERVIZIO,@LU,@MA,@ME,@GI,@VE,@AL) ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = commandText;
                command.Transaction = trans;
                command.Parameters.Add(new SqlParameter("@LU", LU ?? "nessuno"));
                command.Parameters.Add(new SqlParameter("@MA", MA ?? "nessuno"));
                command.Parameters.Add(new SqlParameter("@ME", ME ?? "nessuno"));
                command.Parameters.Add(new SqlParameter("@GI", GI ?? "nessuno"));
                command.Parameters.Add(new SqlParameter("@VE", VE ?? "nessuno"));
                command.Parameters.Add(new SqlParameter("@AL", AL ?? "nessuno"));
                // rServizio and rUtente have no fallback, unlike the day values above.
                command.Parameters.Add(new SqlParameter("@R_SERVIZIO", rServizio));
                command.Parameters.Add(new SqlParameter("@CODICE", rUtente));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares an update of the weekday flags on an existing enrolment row. It inserts
        /// nothing, so running it for a user and service without an enrolment changes zero rows.
        /// </summary>
        public static bool updateGiorniServizi(string rUtente, string rServizio, bool LU, bool MA, bool ME, bool GI, bool VE, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                string commandText = " UPDATE SN_ISCRIZIONI_UTENTI_SERVIZI SET LU=@LU,MA=@MA,ME=@ME,GI=@GI,VE=@VE WHERE R_SERVIZIO=@R_SERVIZIO AND R_UTENTE=@CODICE ";
                command = new SqlCommand();
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = commandText;
                command.Transaction = trans;
                // These parameters are bools, so SqlParameter infers a bit type. insertIscrizione,
                // by contrast, passes the same flags as strings.
                command.Parameters.Add(new SqlParameter("@LU", LU));
                command.Parameters.Add(new SqlParameter("@MA", MA));
                command.Parameters.Add(new SqlParameter("@ME", ME));
                command.Parameters.Add(new SqlParameter("@GI", GI));
                command.Parameters.Add(new SqlParameter("@VE", VE));
                // R_SERVIZIO and R_UTENTE together select the row, the same key every delete
                // helper in this class uses.
                command.Parameters.Add(new SqlParameter("@R_SERVIZIO", rServizio));
                command.Parameters.Add(new SqlParameter("@CODICE", rUtente));
            }
            catch (Exception)
            {
                command = null;
                return false;
            }
            return true;
        }
    }
}
