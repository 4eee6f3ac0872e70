/*
 * Deletes a citizen's draft enrollment and any records tied only to it, after checking a hash
 * built from the fiscal code, the stored password and a configured secret. Each removed row is
 * first copied, with a time and user stamp, into a matching "_ELIMINATI" table and then deleted by
 * key. The order is user, password, payer, then service subscriptions. When the citizen area
 * integration is enabled and configured for RegioneVeneto, the draft is also deleted remotely
 * through GetJwtToken and EliminaBozzaDaAgid. Remote failures are only logged, so the local
 * deletion stands and the action still returns 200.
 */
using AlbeDex.Web.ANPR;
using iscrizioniNetMvc.App_Start;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Models;
using iscrizioniNetMvc.Utility;
using Microsoft.VisualBasic;
using School.Net.DB;
using School.Net.Protocollazione;
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using static iscrizioniNetMvc.DB.DBGNC;
using File = System.IO.File;
using DBTabellaSistema = iscrizioniNetMvc.DB.DBTabellaSistema;

namespace iscrizioniNetMvc.Controllers
{
    [RedirectHttps]
    public class OperazioniController : Controller
    {
        /// <summary>
        /// Callers must send the same hash the server computes from codiceFiscale; a wrong or
        /// missing hash, or a draft that belongs to another fiscal code or payer, stops the request
        /// before anything is read for deletion.
        /// </summary>
        public ActionResult EliminaIscrizioneBozza(string codiceUtente,string codicePagante, Boolean eliminaDaAreaCittadino = false, string codiceFiscale = null, string hash=null)
        {
            string toCrypt = string.Empty;

            Logger.writeLog($"EliminaIscrizioneBozza - Utente esistente in iscrizioni");

            
            // The stored password is Base64-encoded and joined with the fiscal code and secret as
            // "cf&pass&secret" before hashing, so the caller must build the string in exactly this
            // form and order.
            string pass = DBSNLogin.getPasswordSnIscrizioni(codiceFiscale);
            pass = Utility.Encoder.EncodeBase64(pass);
            toCrypt = codiceFiscale + "&" + pass + "&" + ConfigurationHelper.ChiaveSegreta;
            Logger.writeLog($"EliminaIscrizioneBozza - Nuovo utente false");

            string codifica = GenericHelper.GetMd5Hash(toCrypt);
            if (codifica != hash)
            {
                Logger.writeLog($"Hash non corrispondenti - Accesso negato");
                throw new HttpException(500, $"Accesso negato");
            }

            // This is read before the user row is deleted, so its count still includes the draft.
            // A count of 1 means the payer owns only this draft, and the payer (and, in payer
            // mode, its password) is removed below. With two children the count is 2, and the
            // payer is kept.
            DataSet dsUtentePagante = DBGnc.GetSomeRowsFromTable("SN_ISCRIZIONI_UTENTI", "R_PAGANTE", codicePagante);
            //Recupero l'utente bozza
            DataSet dsUtente = DBGnc.GetSomeRowsFromTable("SN_ISCRIZIONI_UTENTI", "CODICE", codiceUtente);
            //La bozza deve essere quella dell'utente e del pagante a cui appartiene l'hash
            if (dsUtente.Tables[0].Rows.Count != 1 || !string.Equals(dsUtente.Tables[0].Rows[0]["CODICE_FISCALE"].ToString().Trim(), codiceFiscale, StringComparison.OrdinalIgnoreCase) || dsUtente.Tables[0].Rows[0]["R_PAGANTE"].ToString() != codicePagante)
            {
                Logger.writeLog($"Bozza non dell'utente {codiceFiscale} - Accesso negato");
                throw new HttpException(500, $"Accesso negato");
            }
            DBGNC.writeLog($"Inizio eliminazione bozza CodiceUtente: {codiceUtente}, CodicePagante: {codicePagante}, EliminaDaAreaCittadino: {eliminaDaAreaCittadino}");
            string idBozza = string.Empty;
            try
            {
                // The guard above already requires exactly one row, so this block only rejects
                // users that are confirmed or whose SALVATAGGIO_ISCRIZIONE is not "BOZZA".
                if (dsUtente.Tables[0].Rows.Count == 1)
                {
                    //Se non è la bozza 
                    if (TELVILIO.Utils.Conv.ToBool(dsUtente.Tables[0].Rows[0]["CONFERMA_ISCRIZIONE"]) || dsUtente.Tables[0].Rows[0]["SALVATAGGIO_ISCRIZIONE"].ToString() != "BOZZA")
                    {
                        DBGNC.writeLog($"L'iscrizione con codice {dsUtente.Tables[0].Rows[0]["CODICE"].ToString()} non è un bozza");
                        throw new HttpException(500, $"L'iscrizione con codice {dsUtente.Tables[0].Rows[0]["CODICE"].ToString()} non è un bozza");
                    }
                }
                if (dsUtente.Tables[0].Rows.Count > 0)
                {
                    // The remote draft id is the stored value without its "BOZZA_" prefix, e.g.
                    // "BOZZA_123" becomes "123"; an empty result later skips the remote deletion.
                    idBozza = dsUtente.Tables[0].Rows[0]["ID_AGID_AREA_CITTADINO"].ToString().Replace("BOZZA_", string.Empty);
                }

                //Recupero configurazione AREA Cittadino
                DataSet dsConfigurazioneAreaCittadino = DBGnc.GetSomeRowsFromTable("SN_AGID_AREA_CITTADINO_CONFIGURAZIONE", "IS_ACTIVE", true);

                DBGNC.writeLog($"Cancellazione Utente con codice {codiceUtente}");
                if (dsUtente.Tables[0].Rows.Count == 1)
                {
                    DBGNC.writeLog($"Utente con codice {codiceUtente} trovato. Si procede alla cancellazione utente");
                    // The stamps and the flag below are set on the in-memory row before the
                    // Insert, so they end up only in the copy written to the deleted-users table.
                    dsUtente.Tables[0].Rows[0]["TELVILIO_MARCA_ORA"] = DateTime.Now;
                    dsUtente.Tables[0].Rows[0]["TELVILIO_MARCA_UTENTE"] = "API ISCRIZIONI";

                    //Se è attivata la configurazione di connessione con AREA Cittadino segno che è da allinearre per il delete
                    if (dsConfigurazioneAreaCittadino.Tables[0].Rows.Count == 1)
                    {
                        if (dsConfigurazioneAreaCittadino.Tables[0].Rows[0]["NOME_API"].ToString() == "RegioneVeneto")
                        {
                            // For RegioneVeneto the row is marked as already processed, because
                            // this method itself can delete the remote draft. Other APIs get
                            // false, so the deletion stays marked as still to be processed.
                            dsUtente.Tables[0].Rows[0]["AGID_AREA_CITTADINO_ELABORATA"] = true; //Aggiorno le informazioni
                        }
                        else
                        {
                            dsUtente.Tables[0].Rows[0]["AGID_AREA_CITTADINO_ELABORATA"] = false;
                        }
                    }
                    //Copia dei dati dell'iscrizione sulla tabella di eliminati
                    DBGnc.Insert(dsUtente, $" SN_ISCRIZIONI_UTENTI_ELIMINATI");
                    //Eliminazione dell'iscrizione
                    DBGnc.ExecuteSQL("DELETE SN_ISCRIZIONI_UTENTI WHERE CODICE = " + ValoreSql(codiceUtente));
                }

                DBGNC.writeLog($"Cancellazione Password");
                DataSet dsPassword = new DataSet();
                //Se cancellazione unica e pagante
                if (DBTabellaSistema.getDatoByClasse("ATTIVA_PASSWORD_SU_PAGANTE").ToString() == "1")
                {
                    DBGNC.writeLog($"Cancellazione Password attiva su pagante");
                    if (dsUtentePagante.Tables[0].Rows.Count == 1)
                    {
                        dsPassword = DBGnc.GetSomeRowsFromTable("SN_ISCRIZIONI_PASSWORD", "R_UTENTE", codicePagante);
                        //Copia dei dati dell'iscrizione sulla tabella di eliminati
                        if (dsPassword.Tables[0].Rows.Count == 1)
                        {
                            DBGNC.writeLog($"Pagante con codice {codicePagante} trovato. Si procede alla cancellazione password");
                            // DataTable.Columns.Add throws if a column with that name already
                            // exists, so these stamp columns must not already be in the query
                            // result.
                            dsPassword.Tables[0].Columns.Add("TELVILIO_MARCA_ORA", typeof(DateTime));
                            dsPassword.Tables[0].Columns.Add("TELVILIO_MARCA_UTENTE");
                            dsPassword.Tables[0].Rows[0]["TELVILIO_MARCA_ORA"] = DateTime.Now;
                            dsPassword.Tables[0].Rows[0]["TELVILIO_MARCA_UTENTE"] = "API ISCRIZIONI";
                            DBGnc.Insert(dsPassword, "SN_ISCRIZIONI_PASSWORD_ELIMINATI");
                            //Eliminazione della password
                            DBGnc.ExecuteSQL("DELETE SN_ISCRIZIONI_PASSWORD WHERE R_UTENTE = " + ValoreSql(codicePagante));
                        }
                    }
                }
                else
                {
                    // In per-user mode the password row is keyed by the user code itself.
                    dsPassword = DBGnc.GetSomeRowsFromTable("SN_ISCRIZIONI_PASSWORD", "R_UTENTE", codiceUtente);
                    //Copia dei dati dell'iscrizione sulla tabella di eliminati
                    if (dsPassword.Tables[0].Rows.Count == 1)
                    {
                        DBGNC.writeLog($"Utente con codice {codiceUtente} trovato. Si procede alla cancellazione password");
                        dsPassword.Tables[0].Columns.Add("TELVILIO_MARCA_ORA", typeof(DateTime));
                        dsPassword.Tables[0].Columns.Add("TELVILIO_MARCA_UTENTE");
                        dsPassword.Tables[0].Rows[0]["TELVILIO_MARCA_ORA"] = DateTime.Now;
                        dsPassword.Tables[0].Rows[0]["TELVILIO_MARCA_UTENTE"] = "API ISCRIZIONI";
                        DBGnc.Insert(dsPassword, "SN_ISCRIZIONI_PASSWORD_ELIMINATI");
                        //Eliminazione della password
                        DBGnc.ExecuteSQL("DELETE SN_ISCRIZIONI_PASSWORD WHERE R_UTENTE = " + ValoreSql(codiceUtente));
                    }
                }

                DBGNC.writeLog($"Cancellazione pagante");
                if (dsUtentePagante.Tables[0].Rows.Count == 1)
                {
                    //Recupero l'utente pagante
                    DataSet dsPagante = DBGnc.GetSomeRowsFromTable("SN_ISCRIZIONI_PAGANTI", "CODICE", codicePagante);
                    //Copia dei dati dell'iscrizione sulla tabella di eliminati
                    if (dsPagante.Tables[0].Rows.Count == 1)
                    {
                        DBGNC.writeLog($"Pagante con codice {codicePagante} trovato. Si procede alla cancellazione pagante");
                        // Only the user column is added here; TELVILIO_MARCA_ORA is set without
                        // being added, so it must already come from the payer query.
                        dsPagante.Tables[0].Columns.Add("TELVILIO_MARCA_UTENTE");
                        dsPagante.Tables[0].Rows[0]["TELVILIO_MARCA_ORA"] = DateTime.Now;
                        dsPagante.Tables[0].Rows[0]["TELVILIO_MARCA_UTENTE"] = "API ISCRIZIONI";
                        DBGnc.Insert(dsPagante, "SN_ISCRIZIONI_PAGANTI_ELIMINATI");
                        //Eliminazione del pagante
                        DBGnc.ExecuteSQL("DELETE SN_ISCRIZIONI_PAGANTI WHERE CODICE = " + ValoreSql(codicePagante));
                    }
                }
               
                DBGNC.writeLog($"Cancellazione Iscrizioni al Servizio");
                //Recupero le iscrizioni al servizio
                DataSet dsIscrizioniServizio = DBGnc.GetSomeRowsFromTable("SN_ISCRIZIONI_UTENTI_SERVIZI", "R_UTENTE", codiceUtente);
                // Every subscription row of the user is stamped and archived in one Insert, then
                // all are removed with a single DELETE on R_UTENTE.
                if (dsIscrizioniServizio.Tables[0].Rows.Count > 0)
                {
                    DBGNC.writeLog($"Iscrizioni al Servizio pr utente con codice {codiceUtente} trovato. Si procede alla cancellazione iscrizioni al servizio");
                    //Copia dei dati dell'iscrizione sulla tabella di eliminati
                    dsIscrizioniServizio.Tables[0].Columns.Add("TELVILIO_MARCA_ORA" , typeof(DateTime));
                    dsIscrizioniServizio.Tables[0].Columns.Add("TELVILIO_MARCA_UTENTE");
                    foreach (DataRow iscrizioneServ in dsIscrizioniServizio.Tables[0].Rows)
                    {
                        iscrizioneServ["TELVILIO_MARCA_ORA"] = DateTime.Now;
                        iscrizioneServ["TELVILIO_MARCA_UTENTE"] = "API ISCRIZIONI";
                    }
                    DBGnc.Insert(dsIscrizioniServizio, "SN_ISCRIZIONI_UTENTI_SERVIZI_ELIMINATI");
                    //Eliminazione delle iscrizioni
                    DBGnc.ExecuteSQL("DELETE SN_ISCRIZIONI_UTENTI_SERVIZI WHERE R_UTENTE = " + ValoreSql(codiceUtente));
                }


                // The remote deletion runs after all local deletes. No transaction is opened here,
                // so an exception from this point on still leaves the local rows deleted.
                if (DBTabellaSistema.getDatoByClasse("ATTIVA_AGID_AREA_CITTADINO").ToString() == "1")
                {
                    DBGNC.writeLog($"Area cittadino attiva");
                    // All three conditions must hold: the caller asked for it, a remote id exists,
                    // and exactly one active configuration was found.
                    if (eliminaDaAreaCittadino && !string.IsNullOrEmpty(idBozza) && dsConfigurazioneAreaCittadino.Tables[0].Rows.Count == 1)
                    
                    {
                        DBGNC.writeLog($"Trovata confiurazione area cittadino per {dsConfigurazioneAreaCittadino.Tables[0].Rows[0]["NOME_API"].ToString()}");
                        if (dsConfigurazioneAreaCittadino.Tables[0].Rows[0]["NOME_API"].ToString() == "RegioneVeneto")
                        {
                            DBGNC.writeLog($"Recupero del token per API");
                            // The configuration's USERNAME and PASSWORD act as client id and
                            // secret, and its TOKEN column supplies the base URL of the login
                            // endpoint.
                            string jwtToken = GetJwtToken(dsConfigurazioneAreaCittadino.Tables[0].Rows[0]["USERNAME"].ToString(), dsConfigurazioneAreaCittadino.Tables[0].Rows[0]["PASSWORD"].ToString(), dsConfigurazioneAreaCittadino.Tables[0].Rows[0]["TOKEN"].ToString());
                            // GetJwtToken returns an empty string on an HTTP failure and null when
                            // no token object is deserialized; this check treats both as no token.
                            if (!string.IsNullOrEmpty(jwtToken))
                            {
                                DBGNC.writeLog($"Token trovato. Si procede con l'eliminazione della bozza con ID = {idBozza}");
                                if (!EliminaBozzaDaAgid(idBozza, dsConfigurazioneAreaCittadino.Tables[0].Rows[0]["URL_WS"].ToString(), jwtToken))
                                {
                                    DBGNC.writeLog($"Errore durante l'eliminazione della bozza da Agid: {idBozza}");
                                }
                                else
                                {
                                     DBGNC.writeLog($"Eliminazione bozza da Agid avvenuta con successo: {idBozza}");
                                }
                            }
                            else
                            {
                                DBGNC.writeLog($"Token vuoto o null");
                            }
                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                
                // The error is logged and rethrown with `throw;`, which keeps the original stack
                // trace and lets the exception reach MVC.
                DBGNC.writeLog($"Errore durante eliminazione bozza: {ex.Message}");
                throw;
            }

            DBGNC.writeLog($"Fine eliminazione bozza");

            // The response is 200 with an empty body, whether or not the remote deletion
            // succeeded.
            return new HttpStatusCodeResult(HttpStatusCode.OK);
        }

        public ActionResult Index()
        {
            return View();
        }

       
        /// <summary>
        /// The text is encoded as UTF-8 bytes and then to Base64, e.g. "ab:cd" becomes "YWI6Y2Q=",
        /// as used for the Basic authorization header.
        /// </summary>
        private string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// The value is wrapped in single quotes with each apostrophe doubled, e.g. O'Brien becomes
        /// 'O''Brien'. A null value gives '' (an empty SQL string).
        /// </summary>
        private static string ValoreSql(string valore)
        {
            return "'" + (valore ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Sends DELETE {ApiEndpoint}/draftform/{id} with a bearer token. It returns true on a
        /// successful status whose body is empty or has result "OK", and false on a failed status
        /// or any other result.
        /// </summary>
        private bool EliminaBozzaDaAgid(string codiceAreaCittadino, string ApiEndpoint, string token)
        {
            // This assignment sets the protocol for every later connection in the process to TLS
            // 1.2, replacing any flags set before.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var baseClient = new RestSharp.RestClient(ApiEndpoint);

            var eliminaBozzaReq = new RestSharp.RestRequest($"draftform/{codiceAreaCittadino}", RestSharp.Method.DELETE);
            eliminaBozzaReq.AddHeader("Content-Type", "application/json");
            eliminaBozzaReq.AddHeader("Authorization", $"Bearer {token}");

            var response = baseClient.Execute(eliminaBozzaReq);
            if (response.IsSuccessful)
            {
                //{"jsonrpc":"2.0","result":"OK"}
                if (!String.IsNullOrEmpty(response.Content))
                {
                    // The body is expected in the JSON-RPC form shown above, with Result set on
                    // success and Error filled otherwise.
                    iscrizioniNetMvc.Models.AreaCittadino.RegioneVeneto.EliminaBozzaResponse eliminaBozzaResponse = System.Text.Json.JsonSerializer.Deserialize<iscrizioniNetMvc.Models.AreaCittadino.RegioneVeneto.EliminaBozzaResponse>(response.Content);
                    if (eliminaBozzaResponse.Result == "OK")
                    {
                        DBGNC.writeLog($"Richiesta eliminazione bozza a {ApiEndpoint} avvenuta con successo: {response.StatusCode}");
                    }
                    else
                    {
                        DBGNC.writeLog($"Errore durante la richiesta eliminazione bozza a {ApiEndpoint}: {eliminaBozzaResponse.Error.Code} - {eliminaBozzaResponse.Error.Message}");
                        return false;
                    }
                     
                }

            }
            else
            {
                DBGNC.writeLog($"Errore durante la richiesta eliminazione bozza a {ApiEndpoint}: {response.StatusCode} - {response.Content}");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gets an access token with the OAuth client-credentials grant: a form-encoded POST to
        /// {url}/extlogin with Basic authentication built from clientId:clientSecret.
        /// </summary>
        private string GetJwtToken(string clientId, string clientSecret, string url)
        {
 
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var baseClient = new RestSharp.RestClient(url);

            var request = new RestSharp.RestRequest("extlogin", RestSharp.Method.POST);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("Authorization", $"Basic {this.Base64Encode(clientId + ":" + clientSecret)}");
            request.AddParameter("grant_type", "client_credentials", RestSharp.ParameterType.GetOrPost);

            var response = baseClient.Execute(request);
            if (response.IsSuccessful && response.Content != null)
            {
                // The body is deserialized with Newtonsoft into TokenResponse, and its
                // access_token is returned.
                AlbeDex.SPID.OpenID.Classes.TokenResponse tokenResponse = Newtonsoft.Json.JsonConvert.DeserializeObject< AlbeDex.SPID.OpenID.Classes.TokenResponse>(response.Content);
                return tokenResponse?.access_token;
            }
            // A failed status, or a missing body, is logged with its status and content, and an
            // empty string is returned instead of throwing.
            DBGNC.writeLog($"Errore nella risposta: {response.StatusCode} - {response.Content}");
            return string.Empty;
        }
    }
}
