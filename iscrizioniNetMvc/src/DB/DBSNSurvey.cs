/*
 * Reads survey data from a SQL Server database through ADO.NET. One query finds the survey GUIDs
 * linked to a service. Each of the circle, school and class filters matches either the given value
 * or a null column. The other query loads a user's record joined to its payer record and turns the
 * nine columns into named, typed SurveyActivationParam entries. Both methods open their own
 * connection from the "connectionTo" setting and return null on any exception, so a null result
 * can also mean failure.
 */
using Elnolor.Survey.ServiceIntegration;
using System;
using System.Collections.Generic;
using iscrizioniNetMvc.Models;
using System.Data.SqlClient;
using System.Data;

namespace iscrizioniNetMvc.DB
{
    public static class DBSNSurvey
    {
        /// <summary>
        /// Null arguments are sent as empty strings, so a null filter matches rows whose column is
        /// null or holds an empty string, not every row. The method returns null both when nothing
        /// matches and on any error, never an empty list. Example: servizio "A", circolo "C1",
        /// scuola null: a row with ScuolaId null matches, a row with ScuolaId "S1" does not.
        /// </summary>
        public static List<Guid> ElencoQuestionariAssociatiPerServizio(string servizio, string circolo, string scuola, string classe)
        {
            List<Guid> questionari = new List<Guid>();
            using (SqlConnection con = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                // Each "or ... is null" clause makes a null column act as a wildcard, so an
                // association stored with only ServizioId applies to every circle, school and
                // class of that service.
                string sql = "SELECT QuestionarioGUID FROM SN_SurveyAssociazioni " +
                        "WHERE ServizioId = @servizio " +
                        "and(CircoloId = @circolo or CircoloId is null) " +
                        "and(ScuolaId = @scuola or ScuolaId is null) " +
                        "and(ClasseId = @classe or ClasseId is null) ";

                try
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(sql.ToString(), con))
                    {
                        cmd.Parameters.AddWithValue("@servizio", servizio ?? string.Empty);
                        cmd.Parameters.AddWithValue("@circolo", circolo ?? string.Empty);
                        cmd.Parameters.AddWithValue("@scuola", scuola ?? string.Empty);
                        cmd.Parameters.AddWithValue("@classe", classe ?? string.Empty);

                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // If a value does not parse as a GUID, Guid.Parse throws, the
                                // catch below runs, and any GUIDs already read are discarded in
                                // favour of null.
                                var idQuestionario = Guid.Parse(reader[0].ToString());
                                questionari.Add(idQuestionario);
                            }
                        }

                        // An empty result becomes null, so callers only test for null.
                        if (questionari.Count > 0)
                        {
                            return questionari;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                catch (Exception)
                {
                    // Errors from opening, executing or parsing all end here; the using block
                    // still disposes the connection.
                    con.Close();
                    return null;
                }
            }
        }

        /// <summary>
        /// The returned list holds nine entries in a fixed order. If no row matches, the entries
        /// carry the values the new ParametriSurveyModels starts with; if several rows match, the
        /// last row read wins.
        /// </summary>
        public static List<SurveyActivationParam> ElencoParametriIscrizione(int codiceUtente)
        {
            List<SurveyActivationParam> surveyActivationParam = new List<SurveyActivationParam>();
            var datiAggiuntivi = new ParametriSurveyModels();
            using (SqlConnection con = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                // Reader indexes depend on this column order: 0 to 4 come from the user row and 5
                // to 8 from the payer row, so any change to the SELECT must be mirrored in the
                // reads below.
                string sql = $"SELECT SIU.NOME, SIU.COGNOME, SIU.CODICE_FISCALE, SIU.DATA_NASCITA, SIU.ISEE, SIP.NOME, SIP.COGNOME, SIP.CODICE_FISCALE, SIP.DATA_NASCITA FROM SN_ISCRIZIONI_UTENTI SIU " +
                        $"INNER JOIN SN_ISCRIZIONI_PAGANTI SIP " +
                        $"ON SIP.CODICE = SIU.R_PAGANTE " +
                        $"WHERE SIU.CODICE = '{codiceUtente}' ";
                try
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(sql.ToString(), con))
                    {
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                datiAggiuntivi.UtenteNome = reader[0].ToString();
                                datiAggiuntivi.UtenteCognome = reader[1].ToString();
                                datiAggiuntivi.UtenteCodiceFiscale = reader[2].ToString();
                                datiAggiuntivi.UtenteDataNascita = Convert.ToDateTime(reader[3].ToString());
                                datiAggiuntivi.Isee = Convert.ToDouble(reader[4].ToString());
                                datiAggiuntivi.GenitoreNome = reader[5].ToString();
                                datiAggiuntivi.GenitoreCognome = reader[6].ToString();
                                datiAggiuntivi.GenitoreCodiceFiscale = reader[7].ToString();
                                datiAggiuntivi.GenitoreDataNascita = Convert.ToDateTime(reader[8].ToString());
                            }
                        }

                        // Each DataType label names the CLR type stored in Value: the dates are
                        // kept as DateTime and Isee as Double, not as text.
                        surveyActivationParam.Add(new SurveyActivationParam() { Name = "UtenteNome", DataType = "String", Value = datiAggiuntivi.UtenteNome });
                        surveyActivationParam.Add(new SurveyActivationParam() { Name = "UtenteCognome", DataType = "String", Value = datiAggiuntivi.UtenteCognome });
                        surveyActivationParam.Add(new SurveyActivationParam() { Name = "UtenteCodiceFiscale", DataType = "String", Value = datiAggiuntivi.UtenteCodiceFiscale });
                        surveyActivationParam.Add(new SurveyActivationParam() { Name = "UtenteDataNascita", DataType = "DateTime", Value = datiAggiuntivi.UtenteDataNascita });
                        surveyActivationParam.Add(new SurveyActivationParam() { Name = "Isee", DataType = "Double", Value = datiAggiuntivi.Isee });
                        surveyActivationParam.Add(new SurveyActivationParam() { Name = "GenitoreNome", DataType = "String", Value = datiAggiuntivi.GenitoreNome });
                        surveyActivationParam.Add(new SurveyActivationParam() { Name = "GenitoreCognome", DataType = "String", Value = datiAggiuntivi.GenitoreCognome });
                        surveyActivationParam.Add(new SurveyActivationParam() { Name = "GenitoreCodiceFiscale", DataType = "String", Value = datiAggiuntivi.GenitoreCodiceFiscale });
                        surveyActivationParam.Add(new SurveyActivationParam() { Name = "GenitoreDataNascita", DataType = "DateTime", Value = datiAggiuntivi.GenitoreDataNascita });
                    }
                }
                catch (Exception)
                {
                    con.Close();
                    return null;
                }
            }
            // This is reached only when the query and every conversion succeeded.
            return surveyActivationParam;
        }
    }
}
