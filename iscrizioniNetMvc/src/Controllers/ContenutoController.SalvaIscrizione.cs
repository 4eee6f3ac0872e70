/*
 * Saves a submitted enrollment form. Each active form module (moduloAttivo "block") adds SQL
 * commands to one list, and nothing is written until every command is built and the save hash
 * matches. Payer modules run first and set CodicePagante. User modules then set CodiceUtente and
 * CoU, and may switch nuovo to "false". Every later module writes against those shared values, so
 * module order matters. Most failures while building return a redirect to Login2 without running
 * anything; the list then runs in one transaction, committed or rolled back. For non-draft saves
 * with the regional once-only option on, a payload is sent after commit.
 */
using iscrizioniNetMvc.AreaCittadino;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Models;
using iscrizioniNetMvc.Utility;
using Newtonsoft.Json;
using School.Net.DB;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web.Mvc;
using DBTabellaSistema = School.Net.DB.DBTabellaSistema;
using DBSNUtenti = iscrizioniNetMvc.DB.DBSNUtenti;
using OnceOnlyData = iscrizioniNetMvc.AreaCittadino.OnceOnlyData;
using OnceOnlyFamiliare = iscrizioniNetMvc.AreaCittadino.OnceOnlyFamiliare;


namespace iscrizioniNetMvc.Controllers
{
    public partial class ContenutoController : Controller
    {
        /// <summary>
        /// Every path ends in a redirect: to Login2 with an Italian message when a session guard,
        /// lookup, hash check or database step fails, otherwise to Survey/ElencoQuestionari. Writes
        /// are only queued while the modules are processed. The lookups, progressive-number draws
        /// and notification mails made along the way run at once and are not given the connection
        /// or the transaction.
        /// </summary>
        [HttpPost]
        public ActionResult SalvaIscrizione(ContenutoModels model)
        {

            DBGnc.BloccoPasswordSpidAttivo(null);
            // The session value is read as text and compared case-insensitively. "true" rejects
            // this post before any database work, with a message telling the user to log in again
            // rather than resubmit the page.
            if (Session["salvataggio_effettuato"].ToString().ToLower() == "true")
            {
                return RedirectToAction("Login2", "Login", new { messaggio = "Salvataggio non possibile, si raccomanda di non usare il tasto indietro del browser, effettuare nuovamente il login." });
            }
            // In the same way, "false" in permetti_avanti stops the post. Any other value lets it
            // through to the save.
            if (Session["permetti_avanti"].ToString().ToLower() == "false")
            {
                return RedirectToAction("Login2", "Login", new { messaggio = "Salvataggio non possibile, si raccomanda di non usare il tasto avanti del browser, effettuare nuovamente il login." });
            }
            // The connection lives for the whole method, and every early return leaves through
            // this using block, which disposes it. Queued commands are only executed in the final
            // loop, so an early return leaves no written data behind.
            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
            conn.Open();
            // One transaction covers every queued command. The helpers receive conn and trans so
            // that the commands they build are bound to both. The hand-built commands set
            // cmd.Transaction themselves, which SqlClient requires for any command on a connection
            // that has a pending local transaction.
            SqlTransaction trans = conn.BeginTransaction("Salvataggio_Iscrizione");

            // Commands pile up here in the order the modules are processed and run in that same
            // order at the end. So a service delete always runs before the insert that follows it,
            // and an insert of a new user row runs before the flag updates that target it.
            List<SqlCommand> commands = new List<SqlCommand>();

            // Shared out-variable reused by every helper call. Each call replaces it, and it is
            // added to commands only when the helper reports success (or, in a few places, without
            // checking).
            SqlCommand cmd = new SqlCommand();
            bool esito = true;

            // Lower-cased copy of the posted new-user flag, compared as the strings "true" and
            // "false". User modules set it to "false" when the posted user code is already
            // enrolled. That change carries through to later modules, the hash form, the generic
            // ISEE lookup, the PREDISPOSTO and customer updates and the final redirect.
            string nuovo = model.nuovoUtente.ToLower();
            // Full name of the current user, used only in the duplicate fiscal-code notifications.
            string nome_utente = "";
            int codice_familiare = 0;
            // Code of the user being enrolled. Each active user module overwrites it, so the last
            // active one decides which row every later module, service, diet, ISEE and flag update
            // targets. It stays 0 when no user module is active.
            int CodiceUtente = 0;
            // Payer code. Each active payer module overwrites it with its settled code, and user
            // modules store it as rPagante. The access delegates, payment and ZALNOLIX payment
            // fields and the SMS flag key on it as well.
            int CodicePagante = 0;
            // Fiscal code of the last active user module. It is upper-cased before the hash check
            // and reused for the ISEE lookups and the redirect; it stays empty when no user module
            // is active.
            string CoU = "";
            // Only the PAGANT002 module assigns this. Left empty otherwise, and the SMS step near
            // the end treats an empty value as enabled.
            string smsAttivo = "";
            // Defaults to "0" when the form omits daPortaleGen. Only the exact value "1" switches
            // the payer and user modules to the branches that keep posted codes instead of drawing
            // new progressive numbers.
            string pagEntrata = model.daPortaleGen ?? "0";
            bool enableOnceOnly = false;
            bool annoSuccessivo = false;
            // The enrollment-year setting is trimmed and compared case-insensitively. "successivo"
            // moves every service end date one further year ahead, and the record is stamped
            // ANNO_ISCRIZIONE 'successivo' at the end.
            if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
            {
                annoSuccessivo = true;
            }
            // The active configuration rows are loaded once here. The same dataset later supplies
            // the user name, password, token value and service URL for the call made after commit,
            // always from row 0.
            var datasetSettingsAgidAreaCittadino = School.Net.DB.DBGnc.GetSomeRowsFromTable(table: "SN_AGID_AREA_CITTADINO_CONFIGURAZIONE", field_where: "IS_ACTIVE", search_where: true);
            // Sending is enabled only when all three hold: the system flag equals "1", there is
            // exactly one active configuration row, and that row's NOME_API equals the name
            // checked here. Requiring exactly one row is what makes the later Rows[0] reads
            // unambiguous.
            if(iscrizioniNetMvc.DB.DBTabellaSistema.getDatoByClasse("ATTIVA_AGID_AREA_CITTADINO").ToString() == "1" &&  datasetSettingsAgidAreaCittadino.Tables[0].Rows.Count == 1 && datasetSettingsAgidAreaCittadino.Tables[0].Rows[0]["NOME_API"].ToString() == "RegioneVeneto")
            {
                enableOnceOnly = true;
            }


            // OnceOnlyData e OnceOnlyFamiliare per passare i dati all'API a fine salvataggio
			AreaCittadino.OnceOnlyData onceOnlyData = null;

			// The payload object exists only for final saves (salvataggioBozza "0") with sending
			// enabled. Otherwise it stays null, and every later payload block and the final send
			// test for null and skip.
			if (model.salvataggioBozza == "0" & enableOnceOnly == true)
			{
				// Se il modello è un familiare di un utente già registrato riprendo l'oggetto salvato in sessione
				if (Session["OnceOnly_Data"] != null)
				{
					// Retrieve the byte array from the session
					byte[] encodedBytes = Convert.FromBase64String(Session["OnceOnly_Data"].ToString());

					// Deserialize the byte array into an OnceOnlyData object
					onceOnlyData = JsonConvert.DeserializeObject<OnceOnlyData>(Encoding.UTF8.GetString(encodedBytes));

					// A payload restored from session keeps the family members it already held.
					// The user modules below update those entries by fiscal code or append new
					// ones.
					ViewData["OnceOnly_Data"] = onceOnlyData;
				}
				else
				{
					// Altrimenti instanzio un nuovo oggetto
					onceOnlyData = new OnceOnlyData
					{
						Familiare = new List<OnceOnlyFamiliare>()
					};
				}
			}

			// The state of each payer module is kept in PlugInAttivo1, 2 and 4, because UTENTE005
			// later checks them to borrow an address.
			var PlugInAttivo1 = model.moduloPAGANT001.moduloAttivo;
            if (PlugInAttivo1 == "block")
            {
                // The birth date passes through ToServerDate before saving. The payload step below
                // parses the result with ParseExact, so that value has to come out exactly as
                // dd/MM/yyyy.
                model.moduloPAGANT001.dataNascita = ToServerDate(model.moduloPAGANT001.dataNascita);

                // Starts from the posted code. The branches below may replace it, and the
                // assignment after them copies the settled model code back.
                CodicePagante = model.moduloPAGANT001.CODICE;
                // Looks the fiscal code up among payers already in the enrollments. A positive
                // result means this payer is already enrolled, and that code wins over whatever
                // the form posted. Like the other lookups, it is not given conn or trans, so it
                // sees the database as it was before this save.
                codice_familiare = DBSNPaganti.getPagantePresenteInIscrizioni(model.moduloPAGANT001.codiceFiscale);
                if (codice_familiare > 0)
                {
                    CodicePagante = codice_familiare;
                    model.moduloPAGANT001.CODICE = codice_familiare;
                    // Queues an update of the existing payer under the found code. A false result
                    // aborts the whole save before anything runs.
                    if (DBSNPaganti.updateModulPAGANT001(model.moduloPAGANT001, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
                else
                {
                    // The fiscal code was not found but the enrollment is not new, so the posted
                    // code is used and the row is updated.
                    if (nuovo == "false")
                    {
                        if (DBSNPaganti.updateModulPAGANT001(model.moduloPAGANT001, out cmd, conn, trans))
                        { commands.Add(cmd); }
                        else
                        {
                            return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                        }
                    }
                    else
                    {
                        // Normal new-registration path: the payer row is inserted, so it first
                        // needs a code.
                        if (pagEntrata != "1")
                        {
                            // A posted non-zero code is kept as it is. Only 0 triggers the
                            // registry search by fiscal code.
                            if (model.moduloPAGANT001.CODICE == 0)
                            {
                                // getPagantePresenteInSN yields -1, 0 or a positive code. -1 stops
                                // the save with the registry-anomaly message. A positive code is
                                // reused; for example, a result of 812 makes the insert below use
                                // CODICE 812. 0 falls through to a new progressive number.
                                int CodiceExist = DBSNPaganti.getPagantePresenteInSN(model.moduloPAGANT001.codiceFiscale);
                                if (CodiceExist == -1)
                                {
                                    return RedirectToAction("Login2", "Login", new
                                    {
                                        messaggio =
                                            "Errore durante il salvataggio, L’iscrizione non è stata salvata a causa di una anomalia anagrafica: è stata inviata una segnalazione al gestore del servizio. Sarà possibile procedere con l'iscrizione una volta sistemata l’anomalia.."
                                    });
                                }

                                if (CodiceExist > 0)
                                {
                                    model.moduloPAGANT001.CODICE = CodiceExist;
                                }
                                else
                                {
                                    // A fresh code is drawn from the progressive counter named
                                    // "KEY". The call is made without conn or trans.
                                    model.moduloPAGANT001.CODICE = DBGNC.GetProgressivo("KEY");
                                }
                            }

                            // Queues the payer insert under whichever code was settled above.
                            if (DBSNPaganti.insertModulPAGANT001(model.moduloPAGANT001, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        else
                        {
                            // Portal-entry path ("1"). The lookup uses the current CodicePagante
                            // as text, with the second argument true, rather than the fiscal code.
                            // For this first payer module that is the posted code.
                            codice_familiare = DBSNPaganti.getPagantePresenteInIscrizioni(CodicePagante.ToString(), true);
                            if (codice_familiare > 0)
                            {
                                // Found: the posted data is written to the row under the posted
                                // code.
                                if (DBSNPaganti.updateModulPAGANT001(model.moduloPAGANT001, out cmd, conn, trans))
                                { commands.Add(cmd); }
                                else
                                {
                                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                                }
                            }
                            else
                            {
                                // Not found: unlike the normal path, the registry search runs even
                                // when a non-zero code was posted, and its result overwrites
                                // CODICE.
                                int CodiceExist = DBSNPaganti.getPagantePresenteInSN(model.moduloPAGANT001.codiceFiscale);
                                if (CodiceExist == -1)
                                {
                                    return RedirectToAction("Login2", "Login", new
                                    {
                                        messaggio =
                                            "Errore durante il salvataggio, L’iscrizione non è stata salvata a causa di una anomalia anagrafica: è stata inviata una segnalazione al gestore del servizio. Sarà possibile procedere con l'iscrizione una volta sistemata l’anomalia.."
                                    });
                                }

                                if (CodiceExist > 0)
                                {
                                    model.moduloPAGANT001.CODICE = CodiceExist;
                                }
                                else
                                {
                                    model.moduloPAGANT001.CODICE = DBGNC.GetProgressivo("KEY");
                                }

                                // Queues the insert with the code settled just above.
                                if (DBSNPaganti.insertModulPAGANT001(model.moduloPAGANT001, out cmd, conn, trans))
                                { commands.Add(cmd); }
                                else
                                {
                                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                                }
                            }
                        }
                    }
                }

                // Publishes the settled payer code for everything that follows. If PAGANT002 or
                // PAGANT004 is also active, its code replaces this one.
                CodicePagante = model.moduloPAGANT001.CODICE;

                // Valorizzazione dell'oggetto per l'API
                if(enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null)
                {
                    // The payer details fill the top-level payload fields. When several payer
                    // modules are active, the last one processed overwrites the earlier ones, in
                    // the order 001, 002, 004.
                    onceOnlyData.Nome = model.moduloPAGANT001.nome;
                    onceOnlyData.Cognome = model.moduloPAGANT001.cognome;
                    onceOnlyData.CodiceFiscale = model.moduloPAGANT001.codiceFiscale;
                    onceOnlyData.ResidenzaViaCivico = model.moduloPAGANT001.indirizzo;
                    onceOnlyData.ResidenzaCivico = model.moduloPAGANT001.civico;
                    // Only this payer module supplies the identity-card field; the other two leave
                    // it as it was.
                    onceOnlyData.CartaIdentita = model.moduloPAGANT001.cartaID;
                    onceOnlyData.Telefono1 = model.moduloPAGANT001.telefono;
                    onceOnlyData.Cellulare1 = model.moduloPAGANT001.cellulare;
                    onceOnlyData.Email1 = model.moduloPAGANT001.email;
                    onceOnlyData.ResidenzaCap = model.moduloPAGANT001.cap;
                    onceOnlyData.ResidenzaComune = model.moduloPAGANT001.citta;
                    onceOnlyData.ResidenzaProvincia = model.moduloPAGANT001.provincia;
                    onceOnlyData.Sesso = model.moduloPAGANT001.sesso;
                    onceOnlyData.LuogoNascitaCitta = model.moduloPAGANT001.luogoNascita;

                    // With the invariant culture, ParseExact demands a two-digit day and month and
                    // a four-digit year, separated by slashes. Anything else throws
                    // FormatException, which is not caught here.
                    DateTime fromDate = DateTime.ParseExact(model.moduloPAGANT001.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    // The date is pinned to 12:00 UTC, so the calendar day stays the same for any
                    // receiver offset within twelve hours. Example: "05/03/2015" becomes
                    // 2015-03-05 12:00 UTC and is formatted as "2015-03-05T12:00:00.000Z".
                    DateTime utcDate = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 12, 0, 0, DateTimeKind.Utc);
                    string formattedDate = utcDate.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");

                    onceOnlyData.DataNascita = formattedDate;
                    onceOnlyData.LuogoNascitaProvincia = model.moduloPAGANT001.provinciaNascita;
                    // The relation to the applicant is the same fixed text for every payer module.
                    onceOnlyData.RelazioneRichiedente = "Genitore/Tutore";

				}
			}

			// Second payer variant. It follows the same decision tree as PAGANT001 and also
			// records the SMS preference.
			var PlugInAttivo2 = model.moduloPAGANT002.moduloAttivo;
			if (PlugInAttivo2 == "block")
            {
                model.moduloPAGANT002.dataNascita = ToServerDate(model.moduloPAGANT002.dataNascita);

                // A null SMS choice becomes "false". So once this module is active, the SMS step
                // at the end runs only for "true".
                smsAttivo = model.moduloPAGANT002.smsAttivo ?? "false";
                // The same fiscal-code lookup as for the first payer. It overwrites
                // codice_familiare left by any earlier module.
                codice_familiare = DBSNPaganti.getPagantePresenteInIscrizioni(model.moduloPAGANT002.codiceFiscale);
                if (codice_familiare > 0)
                {
                    // An already-enrolled payer found by fiscal code becomes the payer code
                    // immediately.
                    CodicePagante = codice_familiare;
                    model.moduloPAGANT002.CODICE = codice_familiare;
                    if (DBSNPaganti.updateModulPAGANT002(model.moduloPAGANT002, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
                else
                {
                    // Existing enrollment not matched by fiscal code: the row is updated under the
                    // posted code.
                    if (nuovo == "false")
                    {
                        if (DBSNPaganti.updateModulPAGANT002(model.moduloPAGANT002, out cmd, conn, trans))
                        { commands.Add(cmd); }
                        else
                        {
                            return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                        }
                    }
                    else
                    {
                        // Only a value other than "1" takes the insert path with code resolution.
                        if (pagEntrata != "1")
                        {
                            // A posted non-zero code skips the registry lookup entirely.
                            if (model.moduloPAGANT002.CODICE == 0)
                            {
                                // -1 aborts, a positive value is reused, and 0 leads to a new
                                // "KEY" number.
                                int CodiceExist = DBSNPaganti.getPagantePresenteInSN(model.moduloPAGANT002.codiceFiscale);
                                if (CodiceExist == -1)
                                {
                                    return RedirectToAction("Login2", "Login", new
                                    {
                                        messaggio =
                                            "Errore durante il salvataggio, L’iscrizione non è stata salvata a causa di una anomalia anagrafica: è stata inviata una segnalazione al gestore del servizio. Sarà possibile procedere con l'iscrizione una volta sistemata l’anomalia.."
                                    });
                                }

                                if (CodiceExist > 0)
                                {
                                    model.moduloPAGANT002.CODICE = CodiceExist;
                                }
                                else
                                {
                                    // New code from the "KEY" counter, drawn outside the
                                    // transaction.
                                    model.moduloPAGANT002.CODICE = DBGNC.GetProgressivo("KEY");
                                }
                            }

                            if (DBSNPaganti.insertModulPAGANT002(model.moduloPAGANT002, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        else
                        {
                            // CodicePagante still holds the code left by PAGANT001 when that
                            // module was active, otherwise 0. The lookup is keyed on that value,
                            // not on this module's own posted code.
                            codice_familiare = DBSNPaganti.getPagantePresenteInIscrizioni(CodicePagante.ToString(), true);
                            if (codice_familiare > 0)
                            {
                                if (DBSNPaganti.updateModulPAGANT002(model.moduloPAGANT002, out cmd, conn, trans))
                                { commands.Add(cmd); }
                                else
                                {
                                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                                }
                            }
                            else
                            {
                                // The registry search always runs on this branch, and its result
                                // replaces the posted CODICE.
                                int CodiceExist = DBSNPaganti.getPagantePresenteInSN(model.moduloPAGANT002.codiceFiscale);
                                if (CodiceExist == -1)
                                {
                                    return RedirectToAction("Login2", "Login", new
                                    {
                                        messaggio =
                                            "Errore durante il salvataggio, L’iscrizione non è stata salvata a causa di una anomalia anagrafica: è stata inviata una segnalazione al gestore del servizio. Sarà possibile procedere con l'iscrizione una volta sistemata l’anomalia.."
                                    });
                                }

                                if (CodiceExist > 0)
                                {
                                    model.moduloPAGANT002.CODICE = CodiceExist;
                                }
                                else
                                {
                                    model.moduloPAGANT002.CODICE = DBGNC.GetProgressivo("KEY");
                                }

                                if (DBSNPaganti.insertModulPAGANT002(model.moduloPAGANT002, out cmd, conn, trans))
                                { commands.Add(cmd); }
                                else
                                {
                                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                                }
                            }
                        }
                    }
                }
                // Overrides any code set by the first payer module.
                CodicePagante = model.moduloPAGANT002.CODICE;

                // Valorizzazione dell'oggetto per l'API
                if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null)
                {
                    // The same payload mapping as for the first payer, minus the identity card.
                    onceOnlyData.Nome = model.moduloPAGANT002.nome;
                    onceOnlyData.Cognome = model.moduloPAGANT002.cognome;
                    onceOnlyData.CodiceFiscale = model.moduloPAGANT002.codiceFiscale;
                    onceOnlyData.ResidenzaViaCivico = model.moduloPAGANT002.indirizzo;
                    onceOnlyData.ResidenzaCivico = model.moduloPAGANT002.civico;
                    onceOnlyData.Telefono1 = model.moduloPAGANT002.telefono;
                    onceOnlyData.Cellulare1 = model.moduloPAGANT002.cellulare;
                    onceOnlyData.Email1 = model.moduloPAGANT002.email;
                    onceOnlyData.ResidenzaCap = model.moduloPAGANT002.cap;
                    onceOnlyData.ResidenzaComune = model.moduloPAGANT002.citta;
                    onceOnlyData.ResidenzaProvincia = model.moduloPAGANT002.provincia;
                    onceOnlyData.Sesso = model.moduloPAGANT002.sesso;
                    onceOnlyData.LuogoNascitaCitta = model.moduloPAGANT002.luogoNascita;

                    // Same noon-UTC conversion as above; a date not in dd/MM/yyyy form throws.
                    DateTime fromDate = DateTime.ParseExact(model.moduloPAGANT002.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    DateTime utcDate = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 12, 0, 0, DateTimeKind.Utc);
                    string formattedDate = utcDate.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");

                    onceOnlyData.DataNascita = formattedDate;
                    onceOnlyData.LuogoNascitaProvincia = model.moduloPAGANT002.provinciaNascita;
                    onceOnlyData.RelazioneRichiedente = "Genitore/Tutore";
				}

			}

			// Third payer variant. It also normalises the document expiry date, then follows the
			// same decision tree.
			var PlugInAttivo4 = model.moduloPAGANT004.moduloAttivo;
            if ( PlugInAttivo4 == "block")
            {
                model.moduloPAGANT004.dataNascita = ToServerDate(model.moduloPAGANT004.dataNascita);
                // Only the expiry date is normalised here; it does not feed the payload.
                model.moduloPAGANT004.scadenzaDocumento = ToServerDate(model.moduloPAGANT004.scadenzaDocumento);

                // Fiscal-code lookup among enrolled payers, as in the two variants above.
                codice_familiare = DBSNPaganti.getPagantePresenteInIscrizioni(model.moduloPAGANT004.codiceFiscale);
                if (codice_familiare > 0)
                {
                    CodicePagante = codice_familiare;
                    model.moduloPAGANT004.CODICE = codice_familiare;
                    if (DBSNPaganti.updateModulPAGANT004(model.moduloPAGANT004, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
                else
                {
                    // A non-new enrollment with no fiscal-code match updates under the posted
                    // code.
                    if (nuovo == "false")
                    {
                        if (DBSNPaganti.updateModulPAGANT004(model.moduloPAGANT004, out cmd, conn, trans))
                        { commands.Add(cmd); }
                        else
                        {
                            return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                        }
                    }
                    else
                    {
                        // Normal new-registration path, with code resolution before the insert.
                        if (pagEntrata != "1")
                        {
                            // As above, only a posted 0 leads to the registry lookup.
                            if (model.moduloPAGANT004.CODICE == 0)
                            {
                                int CodiceExist = DBSNPaganti.getPagantePresenteInSN(model.moduloPAGANT004.codiceFiscale);
                                if (CodiceExist == -1)
                                {
                                    return RedirectToAction("Login2", "Login", new
                                    {
                                        messaggio =
                                            "Errore durante il salvataggio, L’iscrizione non è stata salvata a causa di una anomalia anagrafica: è stata inviata una segnalazione al gestore del servizio. Sarà possibile procedere con l'iscrizione una volta sistemata l’anomalia.."
                                    });
                                }

                                if (CodiceExist > 0)
                                {
                                    model.moduloPAGANT004.CODICE = CodiceExist;
                                }
                                else
                                {
                                    model.moduloPAGANT004.CODICE = DBGNC.GetProgressivo("KEY");
                                }
                            }

                            if (DBSNPaganti.insertModulPAGANT004(model.moduloPAGANT004, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        else
                        {
                            // Portal-entry path keyed on the CodicePagante left by 001 or 002, or
                            // 0 when neither was active.
                            codice_familiare = DBSNPaganti.getPagantePresenteInIscrizioni(CodicePagante.ToString(), true);
                            if (codice_familiare > 0)
                            {
                                if (DBSNPaganti.updateModulPAGANT004(model.moduloPAGANT004, out cmd, conn, trans))
                                { commands.Add(cmd); }
                                else
                                {
                                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                                }
                            }
                            else
                            {
                                // The registry result overwrites CODICE whatever was posted.
                                int CodiceExist = DBSNPaganti.getPagantePresenteInSN(model.moduloPAGANT004.codiceFiscale);
                                if (CodiceExist == -1)
                                {
                                    return RedirectToAction("Login2", "Login", new
                                    {
                                        messaggio =
                                            "Errore durante il salvataggio, L’iscrizione non è stata salvata a causa di una anomalia anagrafica: è stata inviata una segnalazione al gestore del servizio. Sarà possibile procedere con l'iscrizione una volta sistemata l’anomalia.."
                                    });
                                }

                                if (CodiceExist > 0)
                                {
                                    model.moduloPAGANT004.CODICE = CodiceExist;
                                }
                                else
                                {
                                    model.moduloPAGANT004.CODICE = DBGNC.GetProgressivo("KEY");
                                }

                                if (DBSNPaganti.insertModulPAGANT004(model.moduloPAGANT004, out cmd, conn, trans))
                                { commands.Add(cmd); }
                                else
                                {
                                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                                }
                            }
                        }
                    }
                }
                // This is the last payer module processed, so when it is active its code is the
                // one every later step uses.
                CodicePagante = model.moduloPAGANT004.CODICE;

				// Valorizzazione dell'oggetto per l'API
				if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null)
				{
					// Being processed last, this module's values are the ones left in the payload.
					onceOnlyData.Nome = model.moduloPAGANT004.nome;
					onceOnlyData.Cognome = model.moduloPAGANT004.cognome;
					onceOnlyData.CodiceFiscale = model.moduloPAGANT004.codiceFiscale;
					onceOnlyData.ResidenzaViaCivico = model.moduloPAGANT004.indirizzo;
					onceOnlyData.ResidenzaCivico = model.moduloPAGANT004.civico;
					onceOnlyData.Telefono1 = model.moduloPAGANT004.telefono;
					onceOnlyData.Cellulare1 = model.moduloPAGANT004.cellulare;
					onceOnlyData.Email1 = model.moduloPAGANT004.email;
					onceOnlyData.ResidenzaCap = model.moduloPAGANT004.cap;
					onceOnlyData.ResidenzaComune = model.moduloPAGANT004.citta;
					onceOnlyData.ResidenzaProvincia = model.moduloPAGANT004.provincia;
					onceOnlyData.Sesso = model.moduloPAGANT004.sesso;
					onceOnlyData.LuogoNascitaCitta = model.moduloPAGANT004.luogoNascita;

					// Same strict dd/MM/yyyy parse; the invariant culture makes the result
					// independent of server settings.
					DateTime fromDate = DateTime.ParseExact(model.moduloPAGANT004.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
					DateTime utcDate = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 12, 0, 0, DateTimeKind.Utc);
					string formattedDate = utcDate.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");

					onceOnlyData.DataNascita = formattedDate;
					onceOnlyData.LuogoNascitaProvincia = model.moduloPAGANT004.provinciaNascita;
					onceOnlyData.RelazioneRichiedente = "Genitore/Tutore";

				}

			}

			// User modules. Each active one makes its user the target of everything that follows.
			// All five variants share the same steps: normalise the birth date, detect an
			// already-enrolled code, update or insert, optionally set the residence flag, and
			// record the child in the payload.
			if (model.moduloUTENTE001.moduloAttivo == "block")
            {
                // The birth date is normalised first, because both the insert or update and the
                // payload parse below use it.
                model.moduloUTENTE001.dataNascita = ToServerDate(model.moduloUTENTE001.dataNascita);

                // Starts from the posted code. For a new user outside the portal entry, it is
                // replaced below by a BADGE number.
                CodiceUtente = model.moduloUTENTE001.CODICE;
                CoU = model.moduloUTENTE001.codiceFiscale;
                // Display name used only in the duplicate notifications.
                nome_utente = model.moduloUTENTE001.nome + " " + model.moduloUTENTE001.cognome;
                // When the posted user code is already among the enrollments, the save becomes an
                // update whatever the form flag said, and nuovo stays "false" for the rest of the
                // method.
                if (DBSNLogin.ispresenteInIscrizioni(CodiceUtente.ToString(), true)) { nuovo = "false"; }
                if (nuovo == "false")
                {
                    // Update path: the user row is rewritten under the posted code.
                    if (DBSNUtenti.updateModuloUTENTE001(model.moduloUTENTE001, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
                else
                {
                    // New user: unless the entry is the portal one ("1"), the user gets a fresh
                    // code from the "BADGE" counter, replacing the posted one.
                    if (pagEntrata != "1")
                    {
                        model.moduloUTENTE001.CODICE = DBGNC.GetProgressivo("BADGE");

                    }
                    // Links the new user to the payer code settled by the payer modules, or 0 when
                    // none was active.
                    model.moduloUTENTE001.rPagante = CodicePagante;

                    CodiceUtente = model.moduloUTENTE001.CODICE;
                    // A new user whose fiscal code is already present in the enrollments is
                    // rejected. Three notifications are sent, then the method returns before
                    // anything queued runs.
                    if (DBSNLogin.ispresenteInIscrizioni(CoU.ToString()))
                    {
                        // The notifications go out right away and carry the user code, the fiscal
                        // code and the name.
                        InviaMailErrorIscrizioni("tecnico1@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        InviaMailErrorIscrizioni("tecnico2@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        InviaMailErrorIscrizioni("alerts@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, Codice Fiscale Utente già esistente." });
                    }
                    // Queues the insert of the new user row, which the later per-user updates rely
                    // on.
                    if (DBSNUtenti.insertModuloUTENTE001(model.moduloUTENTE001, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }

                // Automatic residence flag. It is set only when the system option is "1" and the
                // configured municipal CAP has exactly five characters; otherwise RESIDENTE is
                // left untouched.
                if (DBTabellaSistema.GetDatoByClasse("ATTIVA_GESTIONE_AUTOMATICA_FLAG_RESIDENTI").ToString() == "1")
                {
                    string capComuneProp = DBTabellaSistema.GetDatoByClasse("CAP_COMUNE").ToString();
                    if (capComuneProp.Length == 5)
                    {
                        int residente = 0;
                        // Exact string comparison. With CAP_COMUNE "12345", a posted "12345" gives
                        // residente 1, while " 12345" or any other code gives 0.
                        if (model.moduloUTENTE001.cap == capComuneProp)
                        {
                            residente = 1;
                        }

                        cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        // The UPDATE targets the row by CodiceUtente. For a new user, that row
                        // exists only after the insert queued above has run, which the list order
                        // ensures.
                        cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_UTENTI SET RESIDENTE={0} WHERE CODICE='{1}'", residente, CodiceUtente);
                        cmd.Transaction = trans;
                        commands.Add(cmd);
                    }
                }

                // Valorizzazione dell'oggetto per l'API
                if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null)
                {
                    // Looks for children already in the payload with the same fiscal code, so that
                    // a payload restored from session is updated rather than duplicated.
                    List<AreaCittadino.OnceOnlyFamiliare> ListpayersOnceOnly = null;
                    if (onceOnlyData?.Familiare != null)
                    {
                        ListpayersOnceOnly = onceOnlyData.Familiare
                        .Where(f => f.CodiceFiscale == model.moduloUTENTE001.codiceFiscale)
                        .ToList(); // Find records in child list that have the parent codice fiscale as family member
                    }
                    
                    else
                    {
                        // Se non c'è ancora una lisa di familiari la instanzio
                        onceOnlyData.Familiare = new List<AreaCittadino.OnceOnlyFamiliare>();
                    }
                    // No match, or no list before: the child is added with Id set to its user code
                    // as text.
                    if (ListpayersOnceOnly == null || ListpayersOnceOnly.Count == 0) // If user record is not found, add a new user
                    {
                        var newUser = new AreaCittadino.OnceOnlyFamiliare
                        {
                            CodiceFiscale = model.moduloUTENTE001.codiceFiscale,
                            Cognome = model.moduloUTENTE001.cognome,
                            Nome = model.moduloUTENTE001.nome,
                            DataNascita = DateTime.ParseExact(model.moduloUTENTE001.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                            LuogoNascita = model.moduloUTENTE001.luogoNascita,
                            Id = model.moduloUTENTE001.CODICE.ToString()

                        };
                        onceOnlyData.Familiare.Add(newUser);
                    }
                    else if (ListpayersOnceOnly.Count > 0)
                    {
                        // Only the first match is updated, and its Id is left as it was. Any
                        // further entries with the same fiscal code are untouched.
                        var existingFamiliare = ListpayersOnceOnly.First();
                        existingFamiliare.CodiceFiscale = model.moduloUTENTE001.codiceFiscale;
                        existingFamiliare.Cognome = model.moduloUTENTE001.cognome;
                        existingFamiliare.Nome = model.moduloUTENTE001.nome;
                        existingFamiliare.DataNascita = DateTime.ParseExact(model.moduloUTENTE001.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        existingFamiliare.LuogoNascita = model.moduloUTENTE001.luogoNascita;

                    }
                }
            }

            // Second user variant, running the same steps as UTENTE001 on its own fields.
            if (model.moduloUTENTE002.moduloAttivo == "block")
            {
                // The normalised birth date is used by both the save and the payload.
                model.moduloUTENTE002.dataNascita = ToServerDate(model.moduloUTENTE002.dataNascita);

                // Overwrites the code left by any earlier user module, so from here on everything
                // targets this user.
                CodiceUtente = model.moduloUTENTE002.CODICE;
                CoU = model.moduloUTENTE002.codiceFiscale;
                nome_utente = model.moduloUTENTE002.nome + " " + model.moduloUTENTE002.cognome;
                // An earlier module may already have set nuovo to "false". In that case this user
                // is updated too, even if its own code is not enrolled.
                if (DBSNLogin.ispresenteInIscrizioni(CodiceUtente.ToString(), true)) { nuovo = "false"; }
                if (nuovo == "false")
                {
                    if (DBSNUtenti.updateModuloUTENTE002(model.moduloUTENTE002, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
                else
                {
                    if (pagEntrata != "1")
                    {
                        // New code from the "BADGE" counter unless the entry is the portal one.
                        model.moduloUTENTE002.CODICE = DBGNC.GetProgressivo("BADGE");
                    }

                    // Same payer link as for the first user.
                    model.moduloUTENTE002.rPagante = CodicePagante;

                    CodiceUtente = model.moduloUTENTE002.CODICE;
                    // Duplicate fiscal-code check, notifications and abort, as for the first user.
                    if (DBSNLogin.ispresenteInIscrizioni(CoU.ToString()))
                    {
                        InviaMailErrorIscrizioni("tecnico1@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        InviaMailErrorIscrizioni("tecnico2@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        InviaMailErrorIscrizioni("alerts@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, Codice Fiscale Utente già esistente." });
                    }
                    if (DBSNUtenti.insertModuloUTENTE002(model.moduloUTENTE002, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }

                if (DBTabellaSistema.GetDatoByClasse("ATTIVA_GESTIONE_AUTOMATICA_FLAG_RESIDENTI").ToString() == "1")
                {
                    string capComuneProp = DBTabellaSistema.GetDatoByClasse("CAP_COMUNE").ToString();
                    if (capComuneProp.Length == 5)
                    {
                        int residente = 0;
                        if (model.moduloUTENTE002.cap == capComuneProp)
                        {
                            residente = 1;
                        }

                        cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        // Residence flag for this user, keyed on the code settled just above.
                        cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_UTENTI SET RESIDENTE={0} WHERE CODICE='{1}'", residente, CodiceUtente);
                        cmd.Transaction = trans;
                        commands.Add(cmd);
                    }
                }

				// Valorizzazione dell'oggetto per l'API
				if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null)
				{
					// Family lookup by this child's fiscal code in the shared payload list.
					List<AreaCittadino.OnceOnlyFamiliare> ListpayersOnceOnly = null;
					if (onceOnlyData?.Familiare != null)
					{
						ListpayersOnceOnly = onceOnlyData.Familiare
						.Where(f => f.CodiceFiscale == model.moduloUTENTE002.codiceFiscale)
						.ToList(); // Find records in child list that have the parent codice fiscale as family member
					}

					else
					{
						// Se non c'è ancora una lisa di familiari la instanzio
						onceOnlyData.Familiare = new List<AreaCittadino.OnceOnlyFamiliare>();
					}
					// Adds a new family entry when none matches.
					if (ListpayersOnceOnly == null || ListpayersOnceOnly.Count == 0) // If user record is not found, add a new user
					{
						var newUser = new AreaCittadino.OnceOnlyFamiliare
						{
							CodiceFiscale = model.moduloUTENTE002.codiceFiscale,
							Cognome = model.moduloUTENTE002.cognome,
							Nome = model.moduloUTENTE002.nome,
							DataNascita = DateTime.ParseExact(model.moduloUTENTE002.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
							LuogoNascita = model.moduloUTENTE002.luogoNascita,
							Id = model.moduloUTENTE002.CODICE.ToString()

						};
						onceOnlyData.Familiare.Add(newUser);
					}
					else if (ListpayersOnceOnly.Count > 0)
					{
						// Updates only the first matching entry, keeping its Id.
						var existingFamiliare = ListpayersOnceOnly.First();
						existingFamiliare.CodiceFiscale = model.moduloUTENTE002.codiceFiscale;
						existingFamiliare.Cognome = model.moduloUTENTE002.cognome;
						existingFamiliare.Nome = model.moduloUTENTE002.nome;
						existingFamiliare.DataNascita = DateTime.ParseExact(model.moduloUTENTE002.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
						existingFamiliare.LuogoNascita = model.moduloUTENTE002.luogoNascita;

					}
				}
			}

			// Third user variant, with the same steps and ordering.
			if (model.moduloUTENTE003.moduloAttivo == "block")
            {
                model.moduloUTENTE003.dataNascita = ToServerDate(model.moduloUTENTE003.dataNascita);

                CodiceUtente = model.moduloUTENTE003.CODICE;
                CoU = model.moduloUTENTE003.codiceFiscale;
                nome_utente = model.moduloUTENTE003.nome + " " + model.moduloUTENTE003.cognome;
                // Already-enrolled detection, which can switch nuovo off for the rest of the save.
                if (DBSNLogin.ispresenteInIscrizioni(CodiceUtente.ToString(), true)) { nuovo = "false"; }
                if (nuovo == "false")
                {
                    if (DBSNUtenti.updateModuloUTENTE003(model.moduloUTENTE003, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
                else
                {
                    if (pagEntrata != "1")
                    {
                        // "BADGE" number for a new user outside the portal entry.
                        model.moduloUTENTE003.CODICE = DBGNC.GetProgressivo("BADGE");
                    }

                    model.moduloUTENTE003.rPagante = CodicePagante;

                    CodiceUtente = model.moduloUTENTE003.CODICE;
                    // A fiscal code already enrolled stops the save, as above; this message omits
                    // the final period.
                    if (DBSNLogin.ispresenteInIscrizioni(CoU.ToString()))
                    {
                        InviaMailErrorIscrizioni("tecnico1@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        InviaMailErrorIscrizioni("tecnico2@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        InviaMailErrorIscrizioni("alerts@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, Codice Fiscale Utente già esistente" });
                    }
                    if (DBSNUtenti.insertModuloUTENTE003(model.moduloUTENTE003, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }

                if (DBTabellaSistema.GetDatoByClasse("ATTIVA_GESTIONE_AUTOMATICA_FLAG_RESIDENTI").ToString() == "1")
                {
                    string capComuneProp = DBTabellaSistema.GetDatoByClasse("CAP_COMUNE").ToString();
                    if (capComuneProp.Length == 5)
                    {
                        int residente = 0;
                        if (model.moduloUTENTE003.cap == capComuneProp)
                        {
                            residente = 1;
                        }

                        cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        // Residence flag update for this user's code.
                        cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_UTENTI SET RESIDENTE={0} WHERE CODICE='{1}'", residente, CodiceUtente);
                        cmd.Transaction = trans;
                        commands.Add(cmd);
                    }
                }

				// Valorizzazione dell'oggetto per l'API
				if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null)
				{
					List<AreaCittadino.OnceOnlyFamiliare> ListpayersOnceOnly = null;
					if (onceOnlyData?.Familiare != null)
					{
						ListpayersOnceOnly = onceOnlyData.Familiare
						.Where(f => f.CodiceFiscale == model.moduloUTENTE003.codiceFiscale)
						.ToList(); // Find records in child list that have the parent codice fiscale as family member
					}

					else
					{
						// Se non c'è ancora una lisa di familiari la instanzio
						onceOnlyData.Familiare = new List<AreaCittadino.OnceOnlyFamiliare>();
					}
					// New payload entry when no family member has this fiscal code.
					if (ListpayersOnceOnly == null || ListpayersOnceOnly.Count == 0) // If user record is not found, add a new user
					{
						var newUser = new AreaCittadino.OnceOnlyFamiliare
						{
							CodiceFiscale = model.moduloUTENTE003.codiceFiscale,
							Cognome = model.moduloUTENTE003.cognome,
							Nome = model.moduloUTENTE003.nome,
							DataNascita = DateTime.ParseExact(model.moduloUTENTE003.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
							LuogoNascita = model.moduloUTENTE003.luogoNascita,
							Id = model.moduloUTENTE003.CODICE.ToString()

						};
						onceOnlyData.Familiare.Add(newUser);
					}
					else if (ListpayersOnceOnly.Count > 0)
					{
						// Updates the first matching family member in place.
						var existingFamiliare = ListpayersOnceOnly.First();
						existingFamiliare.CodiceFiscale = model.moduloUTENTE003.codiceFiscale;
						existingFamiliare.Cognome = model.moduloUTENTE003.cognome;
						existingFamiliare.Nome = model.moduloUTENTE003.nome;
						existingFamiliare.DataNascita = DateTime.ParseExact(model.moduloUTENTE003.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
						existingFamiliare.LuogoNascita = model.moduloUTENTE003.luogoNascita;

					}
				}
			}

			// Fourth user variant, handled identically.
			if (model.moduloUTENTE004.moduloAttivo == "block")
            {
                model.moduloUTENTE004.dataNascita = ToServerDate(model.moduloUTENTE004.dataNascita);

                CodiceUtente = model.moduloUTENTE004.CODICE;
                CoU = model.moduloUTENTE004.codiceFiscale;
                nome_utente = model.moduloUTENTE004.nome + " " + model.moduloUTENTE004.cognome;
                // Same promotion to an update when the code is already enrolled.
                if (DBSNLogin.ispresenteInIscrizioni(CodiceUtente.ToString(), true)) { nuovo = "false"; }
                if (nuovo == "false")
                {
                    if (DBSNUtenti.updateModuloUTENTE004(model.moduloUTENTE004, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
                else
                {
                    if (pagEntrata != "1")
                    {
                        // Fresh "BADGE" code for a new user unless the entry is the portal one.
                        model.moduloUTENTE004.CODICE = DBGNC.GetProgressivo("BADGE");
                    }

                    model.moduloUTENTE004.rPagante = CodicePagante;

                    CodiceUtente = model.moduloUTENTE004.CODICE;
                    // Duplicate fiscal code: notifications are sent and the save is aborted.
                    if (DBSNLogin.ispresenteInIscrizioni(CoU.ToString()))
                    {
                        InviaMailErrorIscrizioni("tecnico1@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        InviaMailErrorIscrizioni("tecnico2@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        InviaMailErrorIscrizioni("alerts@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, Codice Fiscale Utente già esistente." });
                    }
                    if (DBSNUtenti.insertModuloUTENTE004(model.moduloUTENTE004, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }

                if (DBTabellaSistema.GetDatoByClasse("ATTIVA_GESTIONE_AUTOMATICA_FLAG_RESIDENTI").ToString() == "1")
                {
                    string capComuneProp = DBTabellaSistema.GetDatoByClasse("CAP_COMUNE").ToString();
                    if (capComuneProp.Length == 5)
                    {
                        int residente = 0;
                        if (model.moduloUTENTE004.cap == capComuneProp)
                        {
                            residente = 1;
                        }

                        cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        // Residence flag keyed on this user's code.
                        cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_UTENTI SET RESIDENTE={0} WHERE CODICE='{1}'", residente, CodiceUtente);
                        cmd.Transaction = trans;
                        commands.Add(cmd);
                    }
                }

				// Valorizzazione dell'oggetto per l'API
				if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null)
				{
					List<AreaCittadino.OnceOnlyFamiliare> ListpayersOnceOnly = null;
					if (onceOnlyData?.Familiare != null)
					{
						ListpayersOnceOnly = onceOnlyData.Familiare
						.Where(f => f.CodiceFiscale == model.moduloUTENTE004.codiceFiscale)
						.ToList(); // Find records in child list that have the parent codice fiscale as family member
					}

					else
					{
						// Se non c'è ancora una lisa di familiari la instanzio
						onceOnlyData.Familiare = new List<AreaCittadino.OnceOnlyFamiliare>();
					}
					// Appends the child to the payload when not yet listed.
					if (ListpayersOnceOnly == null || ListpayersOnceOnly.Count == 0) // If user record is not found, add a new user
					{
						var newUser = new AreaCittadino.OnceOnlyFamiliare
						{
							CodiceFiscale = model.moduloUTENTE004.codiceFiscale,
							Cognome = model.moduloUTENTE004.cognome,
							Nome = model.moduloUTENTE004.nome,
							DataNascita = DateTime.ParseExact(model.moduloUTENTE004.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
							LuogoNascita = model.moduloUTENTE004.luogoNascita,
							Id = model.moduloUTENTE004.CODICE.ToString()

						};
						onceOnlyData.Familiare.Add(newUser);
					}
					else if (ListpayersOnceOnly.Count > 0)
					{
						// Refreshes the first matching entry.
						var existingFamiliare = ListpayersOnceOnly.First();
						existingFamiliare.CodiceFiscale = model.moduloUTENTE004.codiceFiscale;
						existingFamiliare.Cognome = model.moduloUTENTE004.cognome;
						existingFamiliare.Nome = model.moduloUTENTE004.nome;
						existingFamiliare.DataNascita = DateTime.ParseExact(model.moduloUTENTE004.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
						existingFamiliare.LuogoNascita = model.moduloUTENTE004.luogoNascita;

					}
				}
			}

			// Fifth user variant. Before saving, it borrows the payer's address when its own
			// street is empty.
			if (model.moduloUTENTE005.moduloAttivo == "block")
            {
                model.moduloUTENTE005.dataNascita = ToServerDate(model.moduloUTENTE005.dataNascita);

                CodiceUtente = model.moduloUTENTE005.CODICE;
                CoU = model.moduloUTENTE005.codiceFiscale;
                nome_utente = model.moduloUTENTE005.nome + " " + model.moduloUTENTE005.cognome;
                // Only a null or empty street triggers the copy. All five address fields then come
                // from the active payer modules in the order 001, 002, 004, each overwriting the
                // previous; with 001 and 004 active, the address from 004 is kept. With none
                // active, the fields stay as posted.
                if (String.IsNullOrEmpty(model.moduloUTENTE005.indirizzo))
                {
                    // PLUGIN PAGANT001
                    if (PlugInAttivo1 == "block")
                    {
                        model.moduloUTENTE005.indirizzo = model.moduloPAGANT001.indirizzo;
                        model.moduloUTENTE005.civico = model.moduloPAGANT001.civico;
                        model.moduloUTENTE005.cap = model.moduloPAGANT001.cap;
                        model.moduloUTENTE005.provincia = model.moduloPAGANT001.provincia;
                        model.moduloUTENTE005.citta = model.moduloPAGANT001.citta;
                    }

                    // PLUGIN PAGANT002
                    if (PlugInAttivo2 == "block")
                    {
                        model.moduloUTENTE005.indirizzo = model.moduloPAGANT002.indirizzo;
                        model.moduloUTENTE005.civico = model.moduloPAGANT002.civico;
                        model.moduloUTENTE005.cap = model.moduloPAGANT002.cap;
                        model.moduloUTENTE005.provincia = model.moduloPAGANT002.provincia;
                        model.moduloUTENTE005.citta = model.moduloPAGANT002.citta;
                    }

                    // PLUGIN PAGANT004
                    if (PlugInAttivo4 == "block")
                    {
                        model.moduloUTENTE005.indirizzo = model.moduloPAGANT004.indirizzo;
                        model.moduloUTENTE005.civico = model.moduloPAGANT004.civico;
                        model.moduloUTENTE005.cap = model.moduloPAGANT004.cap;
                        model.moduloUTENTE005.provincia = model.moduloPAGANT004.provincia;
                        model.moduloUTENTE005.citta = model.moduloPAGANT004.citta;
                    }
                }

                // Already-enrolled detection happens after the address copy, so an update also
                // stores the borrowed address.
                if (DBSNLogin.ispresenteInIscrizioni(CodiceUtente.ToString(), true)) { nuovo = "false"; }
                if (nuovo == "false")
                {
                    if (DBSNUtenti.updateModuloUTENTE005(model.moduloUTENTE005, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
                else
                {
                    if (pagEntrata != "1")
                    {
                        model.moduloUTENTE005.CODICE = DBGNC.GetProgressivo("BADGE");
                    }

                    model.moduloUTENTE005.rPagante = CodicePagante;

                    CodiceUtente = model.moduloUTENTE005.CODICE;
                    if (DBSNLogin.ispresenteInIscrizioni(CoU.ToString()))
                    {
                        InviaMailErrorIscrizioni("tecnico1@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        InviaMailErrorIscrizioni("tecnico2@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        InviaMailErrorIscrizioni("alerts@assistenza.example", CodiceUtente.ToString(), CoU.ToString(), nome_utente.ToString());
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, Codice Fiscale Utente già esistente." });
                    }
                    if (DBSNUtenti.insertModuloUTENTE005(model.moduloUTENTE005, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }

                if (DBTabellaSistema.GetDatoByClasse("ATTIVA_GESTIONE_AUTOMATICA_FLAG_RESIDENTI").ToString() == "1")
                {
                    string capComuneProp = DBTabellaSistema.GetDatoByClasse("CAP_COMUNE").ToString();
                    if (capComuneProp.Length == 5)
                    {
                        int residente = 0;
                        // The CAP may have been copied from a payer just above, so the residence
                        // flag can follow the payer's address.
                        if (model.moduloUTENTE005.cap == capComuneProp)
                        {
                            residente = 1;
                        }

                        cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_UTENTI SET RESIDENTE={0} WHERE CODICE='{1}'", residente, CodiceUtente);
                        cmd.Transaction = trans;
                        commands.Add(cmd);
                    }
                }

				// Valorizzazione dell'oggetto per l'API
				if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null)
				{
					List<AreaCittadino.OnceOnlyFamiliare> ListpayersOnceOnly = null;
					if (onceOnlyData?.Familiare != null)
					{
						ListpayersOnceOnly = onceOnlyData.Familiare
						.Where(f => f.CodiceFiscale == model.moduloUTENTE005.codiceFiscale)
						.ToList(); // Find records in child list that have the parent codice fiscale as family member
					}

					else
					{
						// Se non c'è ancora una lisa di familiari la instanzio
						onceOnlyData.Familiare = new List<AreaCittadino.OnceOnlyFamiliare>();
					}
					if (ListpayersOnceOnly == null || ListpayersOnceOnly.Count == 0) // If user record is not found, add a new user
					{
						var newUser = new AreaCittadino.OnceOnlyFamiliare
						{
							CodiceFiscale = model.moduloUTENTE005.codiceFiscale,
							Cognome = model.moduloUTENTE005.cognome,
							Nome = model.moduloUTENTE005.nome,
							DataNascita = DateTime.ParseExact(model.moduloUTENTE005.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
							LuogoNascita = model.moduloUTENTE005.luogoNascita,
							Id = model.moduloUTENTE005.CODICE.ToString()

						};
						// Adds the child to the payload family list.
						onceOnlyData.Familiare.Add(newUser);
					}
					else if (ListpayersOnceOnly.Count > 0)
					{
						var existingFamiliare = ListpayersOnceOnly.First();
						existingFamiliare.CodiceFiscale = model.moduloUTENTE005.codiceFiscale;
						existingFamiliare.Cognome = model.moduloUTENTE005.cognome;
						existingFamiliare.Nome = model.moduloUTENTE005.nome;
						existingFamiliare.DataNascita = DateTime.ParseExact(model.moduloUTENTE005.dataNascita, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
						existingFamiliare.LuogoNascita = model.moduloUTENTE005.luogoNascita;

					}
				}
                }

            // Upper-cases the fiscal code of the last active user module, before both the hash
            // check and the access key.
            CoU = CoU.ToUpper();
            string privateHash = "";

            // The expected value is MD5 of the fiscal code, "&" and the secret key. For a new
            // enrollment whose session has CF_RINNOVO_MANCANTE set to "1", the fiscal-code part is
            // left out, giving MD5 of "&" plus the key. An enrollment switched to existing above
            // always uses the form with the fiscal code.
            if (nuovo == "false")
            {
                privateHash = CoU + "&" + ConfigurationHelper.ChiaveSegreta;
            }
            else
            {
                if (Session["CF_RINNOVO_MANCANTE"] != null && Session["CF_RINNOVO_MANCANTE"].ToString() == "1")
                {
                    privateHash = "&" + ConfigurationHelper.ChiaveSegreta;
                }
                else
                {
                    privateHash = CoU + "&" + ConfigurationHelper.ChiaveSegreta;
                }


            }
            // The check runs after all the user and payer commands were built but before any of
            // them runs, so a mismatch discards the whole batch. The comparison with the posted
            // hashSalvataggio is case-sensitive.
            if (GenericHelper.GetMd5Hash(privateHash) != model.hashSalvataggio)
            {
                DBGNC.writeLog("Hash di salvataggio non valido");
                DBGNC.writeLog(GenericHelper.GetMd5Hash(model.hashSalvataggio));
                return RedirectToAction("Login2", "Login", new { messaggio = "Errore parametri salvataggio, ripetere operazione." });
            }

            // Access delegates are replaced as a set. Duplicates are rejected first, then all
            // existing delegates for the payer and user pair are deleted and the filled rows are
            // inserted again.
            if (model.moduloDELEGATIACCESSO001.moduloAttivo == "block")
            {
                // Blank fiscal codes are ignored. The rest are compared trimmed and upper-cased,
                // so " abc" and "ABC" count as the same delegate and abort the save.
                if (model.moduloDELEGATIACCESSO001.DelegatiAccesso.Where(d => !string.IsNullOrWhiteSpace(d.codiceFiscale)).GroupBy(d => d.codiceFiscale.Trim().ToUpper())
                  .Any(g => g.Count() > 1))
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, inserimento doppio di un delegato accesso." });
                }
                // The delete is keyed on both CodicePagante and CodiceUtente, as settled by the
                // modules above.
                if (DBSNDelegatiAccesso.deleteDelegatiAccesso(CodicePagante, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
                foreach (var delegato in model.moduloDELEGATIACCESSO001.DelegatiAccesso)
                {
                    // Dates are normalised for every row, including rows that are skipped
                    // afterwards.
                    delegato.dataNascita = ToServerDate(delegato.dataNascita);

                    // A row is inserted when it has a first or a last name. Rows with neither are
                    // dropped, even if other fields were filled.
                    if (!String.IsNullOrEmpty(delegato.nome) || !String.IsNullOrEmpty(delegato.cognome))
                    {
                        if (DBSNDelegatiAccesso.insertDelegatoAccesso(CodicePagante, CodiceUtente, delegato, out cmd, conn, trans))
                        { commands.Add(cmd); }
                        else
                        {
                            return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                        }
                    }

                }
            }

            // The per-user modules from here on each queue one update keyed on CodiceUtente, which
            // is 0 when no user module was active.
            var PlugInAttivo3 = model.moduloSPUNTE001.moduloAttivo;
            if (PlugInAttivo3 == "block")
            {

                if (DBSNUtenti.updateModuloSPUNTE001(model.moduloSPUNTE001, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // Work-data module, saved on the same user.
            var PlugInAttivo = model.moduloLAVORO001.moduloAttivo;
            if (PlugInAttivo == "block")
            {
                if (DBSNUtenti.updateModuloLAVORO001(model.moduloLAVORO001, CodiceUtente, out cmd, conn, trans)) commands.Add(cmd);
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // Days module; when active, it also prevents the service groups below from rewriting
            // the meal days.
            var PlugInAttivo5 = model.moduloGIORNI001.moduloAttivo;
            if (PlugInAttivo5 == "block")
            {
                if (DBSNUtenti.updateModuloGIORNI001(model.moduloGIORNI001, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // GIORNI002 is saved through the same helper as GIORNI001, with its own error message.
            var PlugInAttivo7 = model.moduloGIORNI002.moduloAttivo;
            if (PlugInAttivo7 == "block")
            {
                if (DBSNUtenti.updateModuloGIORNI001(model.moduloGIORNI002, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio ModuloGIORNI002, contattare il gestore del servizio." });
                }
            }

            // Read ahead, because the fallback for the first diet module depends on whether the
            // second one is active.
            var PlugInAttivo8 = model.moduloDIETA002.moduloAttivo;

            var PlugInAttivo6 = model.moduloDIETA001.moduloAttivo;
            // An active diet module saves its own data. When neither diet module is active, the
            // user's current diet is written again, or the normal diet when none is returned.
            if (PlugInAttivo6 == "block")
            {
                if (DBSNUtenti.updateModuloDIETA001(model.moduloDIETA001, CodiceUtente, out cmd, conn, trans)) { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }
            else
            {
                // This runs only when the other diet module is also off. The branch under DIETA002
                // repeats the test the other way round, so with both off the same refresh is
                // queued from both places.
                if (PlugInAttivo8 != "block")
                {
                    // Read outside the transaction, so for a new user it reflects the data before
                    // this save. An empty string means there is no current diet.
                    string dieta = DBSNUtenti.getDietaAttuale(CodiceUtente.ToString());

                    if (dieta != "")
                    {
                        // The helper's result is not tested, and the command is added as it comes
                        // back. A null is stopped by the execution loop, which rolls back.
                        DBSNUtenti.updateDieta(CodiceUtente, dieta, out cmd, conn, trans);
                        commands.Add(cmd);
                    }
                    else
                    {
                        DBSNUtenti.updateDietaNormale(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                    }
                }
            }

            // The second diet module saves its own data when active.
            if (PlugInAttivo8 == "block")
            {
                if (DBSNUtenti.updateModuloDIETA002(model.moduloDIETA002, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }
            else
            {
                // Mirror of the fallback above, used when the first diet module is off too.
                if (PlugInAttivo6 != "block")
                {
                    string dieta = DBSNUtenti.getDietaAttuale(CodiceUtente.ToString());

                    if (dieta != "")
                    {
                        DBSNUtenti.updateDieta(CodiceUtente, dieta, out cmd, conn, trans);
                        commands.Add(cmd);
                    }
                    else
                    {
                        DBSNUtenti.updateDietaNormale(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                    }
                }
            }


            // Saves the ISEE dates and re-enrolls each listed service. Every service is first
            // deleted for the user, then inserted again only when marked enrolled.
            if (model.moduloFASCIA001.moduloAttivo == "block")
            {
                model.moduloFASCIA001.scadenzaIsee = ToServerDate(model.moduloFASCIA001.scadenzaIsee);
                model.moduloFASCIA001.consegnaIsee = ToServerDate(model.moduloFASCIA001.consegnaIsee);
                model.moduloFASCIA001.rilascioIsee = ToServerDate(model.moduloFASCIA001.rilascioIsee);

                foreach (IscrizioneServiziModels modco1 in model.moduloFASCIA001.iscrizioneServizi)
                {
                    int rserv = modco1.R_SERVIZIO;
                    string rs = rserv.ToString();
                    // iscritto is turned into text, lower-cased and trimmed. "true" or "1" counts
                    // as enrolled; anything else only removes the enrollment.
                    string isc = modco1.iscritto.ToString().ToLower().Trim();
                    if (DBSNServizi.deleteIscrizione(CodiceUtente.ToString(), rs, out cmd, conn, trans)) { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                    if (isc == "true" || isc == "1")
                    {
                        // The start and end dates are both today's short date string in the server
                        // culture, and the five weekday values are "0".
                        if (DBSNServizi.insertIscrizione(CodiceUtente.ToString(), rs, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortDateString(), "0", "0", "0", "0", "0", null, out cmd, conn, trans))
                        { commands.Add(cmd); }
                        else
                        {
                            return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                        }
                    }
                }
                // The ISEE data of this module is saved after all the service changes are queued.
                if (DBSNUtenti.updateModuloFASCIAisee001(model.moduloFASCIA001, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // Works like the loop above, with extra day plans for particular service codes and two
            // payment-method fields stored on the payer row.
            var PlugInAttivo14 = model.moduloSERVZALNOLIX001.moduloAttivo;
            if (PlugInAttivo14 == "block")
            {
                foreach (IscrizioneServiziModels modco1 in model.moduloSERVZALNOLIX001.iscrizioneServizi)
                {
                    int rserv = modco1.R_SERVIZIO;
                    string rs = rserv.ToString();
                    string isc = modco1.iscritto.ToString().ToLower().Trim();
                    if (DBSNServizi.deleteIscrizione(CodiceUtente.ToString(), rs, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                    if (isc == "true" || isc == "1")
                    {
                        if (DBSNServizi.insertIscrizione(CodiceUtente.ToString(), rs, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortDateString(), "0", "0", "0", "0", "0", null, out cmd, conn, trans))
                        { commands.Add(cmd); }
                        else
                        {
                            return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                        }

                        // Service code 12 takes its weekday values from the *pianiO fields and
                        // code 6 from the *dsp fields. Code 7 has its plan rows deleted and
                        // inserted again from the *dss fields plus ALdss. Other codes get no plan.
                        if (rs == "12")
                        {
                            if (DBSNServizi.updateGiorniServizi(CodiceUtente.ToString(), rs, model.moduloSERVZALNOLIX001.LUpianiO,
                                model.moduloSERVZALNOLIX001.MApianiO, model.moduloSERVZALNOLIX001.MEpianiO, model.moduloSERVZALNOLIX001.GIpianiO,
                                model.moduloSERVZALNOLIX001.VEpianiO, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        if (rs == "6")
                        {
                            if (DBSNServizi.updateGiorniServizi(CodiceUtente.ToString(), rs, model.moduloSERVZALNOLIX001.LUdsp,
                                model.moduloSERVZALNOLIX001.MAdsp, model.moduloSERVZALNOLIX001.MEdsp, model.moduloSERVZALNOLIX001.GIdsp,
                                model.moduloSERVZALNOLIX001.VEdsp, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        if (rs == "7")
                        {

                            // For code 7 the old plan rows are removed first, so that the insert
                            // replaces them rather than adding to them.
                            if (DBSNServizi.deletePianiDopoScuola(CodiceUtente.ToString(), rs, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                            if (DBSNServizi.insertPianiDopoScuola(CodiceUtente.ToString(), rs, model.moduloSERVZALNOLIX001.LUdss,
                                model.moduloSERVZALNOLIX001.MAdss, model.moduloSERVZALNOLIX001.MEdss, model.moduloSERVZALNOLIX001.GIdss,
                                model.moduloSERVZALNOLIX001.VEdss, model.moduloSERVZALNOLIX001.ALdss, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                    }
                }
                // The two payment choices go to the payer row identified by CodicePagante, through
                // a generic single-field update.
                if (DBGNC.updateCampo(CodicePagante, "codice", "SN_ISCRIZIONI_PAGANTI", "MODALITA_PAGAMENTO_REFEZIONE_ZALNOLIX",
                    model.moduloSERVZALNOLIX001.pagamentoRefezione, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
                if (DBGNC.updateCampo(CodicePagante, "codice", "SN_ISCRIZIONI_PAGANTI", "MODALITA_PAGAMENTO_SCUOLABUS_ZALNOLIX",
                    model.moduloSERVZALNOLIX001.pagamentoScuolabus, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // Children module, saved on the current user.
            var PlugInAttivo9 = model.moduloFIGLI001.moduloAttivo;
            if (PlugInAttivo9 == "block")
            {
                if (DBSNUtenti.updateModuloFIGLI001(model.moduloFIGLI001, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // First transport module, saved on the current user.
            var PlugInAttivo10 = model.moduloTRASPORTO001.moduloAttivo;
            if (PlugInAttivo10 == "block")
            {
                if (DBSNUtenti.updateModuloTRASPORTO001(model.moduloTRASPORTO001, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // Second transport module, saved the same way.
            var PlugInAttivo11 = model.moduloTRASPORTO002.moduloAttivo;
            if (PlugInAttivo11 == "block")
            {
                if (DBSNUtenti.updateModuloTRASPORTO002(model.moduloTRASPORTO002, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // Each listed service is deleted, and when enrolled it is inserted again from today to
            // 31 August at the end of the school year.
            var PlugInAttivo13 = model.moduloSERVIZ001Group.moduloAttivo;
            if (PlugInAttivo13 == "block")
            {
                foreach (IscrizioneServiziModels modco19 in model.moduloSERVIZ001Group.iscrizioneServizi)
                {
                    // Dates on the model are normalised, but the insert below takes today and the
                    // computed end date rather than these fields.
                    modco19.inizio_serv = ToServerDate(modco19.inizio_serv);
                    modco19.fine_serv = ToServerDate(modco19.fine_serv);
                    if (modco19.AttivaDelegati && modco19.DelegatiServizi != null)
                    {
                        foreach (DelegatiServiziModels modco20 in modco19.DelegatiServizi)
                        {
                            modco20.DataNascita = ToServerDate(modco20.DataNascita);
                        }
                    }
                    int rserv = modco19.R_SERVIZIO;
                    string rs = rserv.ToString();
                    string isc = modco19.iscritto.ToString().ToLower().Trim();
                    if (DBSNServizi.deleteIscrizione(CodiceUtente.ToString(), rs, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                    if (isc == "true" || isc == "1")
                    {
                        if (!annoSuccessivo)
                        {
                            // The end date reads the first four characters of ANNO_SCOLASTICO as a
                            // year and adds one, or two when enrolling for the following year.
                            // Example: a value starting with "2024" gives "31/08/2025", or
                            // "31/08/2026" with annoSuccessivo. Int32.Parse throws if those
                            // characters are not digits.
                            if (DBSNServizi.insertIscrizione(CodiceUtente.ToString(), rs, DateTime.Now.ToShortDateString(), "31/08/" + (Int32.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString(), "0", "0", "0", "0", "0", null, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        else
                        {
                            // Following-year variant, adding two to the starting year.
                            if (DBSNServizi.insertIscrizione(CodiceUtente.ToString(), rs, DateTime.Now.ToShortDateString(), "31/08/" + (Int32.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString(), "0", "0", "0", "0", "0", null, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }

                        }
                    }
                }
            }

            // Service group with weekday selections; it also drives the meal days when no days
            // module is active.
            var PlugInAttivo15 = model.moduloSERVIZ002Group.moduloAttivo;
            if (PlugInAttivo15 == "block")
            {
                foreach (IscrizioneServiziModels modco21 in model.moduloSERVIZ002Group.iscrizioneServizi)
                {
                    // An empty posted start date falls back to today. DateTime.Today.ToString()
                    // uses the server culture and then goes through ToServerDate like any posted
                    // date.
                    modco21.inizio_serv = (!string.IsNullOrEmpty(modco21.inizio_serv) ? ToServerDate(modco21.inizio_serv) : ToServerDate((DateTime.Today.ToString())));
                    modco21.fine_serv = ToServerDate(modco21.fine_serv);
                    int rserv = modco21.R_SERVIZIO;
                    string rs = rserv.ToString();
                    string isc = modco21.iscritto.ToString().ToLower().Trim();
                    if (modco21.AttivaDelegati && modco21.DelegatiServizi != null)
                    {
                        foreach (DelegatiServiziModels modco22 in modco21.DelegatiServizi)
                        {
                            modco22.DataNascita = ToServerDate(modco22.DataNascita);
                        }
                    }
                    if (DBSNServizi.deleteIscrizione(CodiceUtente.ToString(), rs, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                    if (isc == "true" || isc == "1")
                    {
                        // The weekday selections LU to VE are integers passed on as text. The same
                        // values feed the meal-days update below.
                        rserv = modco21.LU;
                        string lu = rserv.ToString();
                        rserv = modco21.MA;
                        string ma = rserv.ToString();
                        rserv = modco21.ME;
                        string me = rserv.ToString();
                        rserv = modco21.GI;
                        string gi = rserv.ToString();
                        rserv = modco21.VE;
                        string ve = rserv.ToString();
                        if (!annoSuccessivo)
                        {
                            // Unlike the first group, this one uses the posted (or defaulted)
                            // start date.
                            if (DBSNServizi.insertIscrizione(CodiceUtente.ToString(), rs, modco21.inizio_serv, "31/08/" + (Int32.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString(), lu, ma, me, gi, ve, null, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        else
                        {
                            if (DBSNServizi.insertIscrizione(CodiceUtente.ToString(), rs, modco21.inizio_serv, "31/08/" + (Int32.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString(), lu, ma, me, gi, ve, null, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        // The meal days follow this service's weekdays only when neither GIORNI
                        // module is active, so an explicit days module is never overwritten. With
                        // several enrolled services, each queues its own update, and the last one
                        // runs last.
                        if (PlugInAttivo5 != "block" && PlugInAttivo7 != "block")
                        {
                            if (DBSNUtenti.updateGiorniRefezione(lu, ma, me, gi, ve, CodiceUtente, out cmd, conn, trans)) commands.Add(cmd);
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                    }
                }
            }

            // Same as the first group: from today to 31 August, with weekday values "0".
            var PlugInAttivo16 = model.moduloSERVIZ003Group.moduloAttivo;
            if (PlugInAttivo16 == "block")
            {
                foreach (IscrizioneServiziModels modco24 in model.moduloSERVIZ003Group.iscrizioneServizi)
                {
                    modco24.inizio_serv = ToServerDate(modco24.inizio_serv);
                    modco24.fine_serv = ToServerDate(modco24.fine_serv);
                    int rserv = modco24.R_SERVIZIO;
                    string rs = rserv.ToString();
                    string isc = modco24.iscritto.ToString().ToLower().Trim();
                    if (modco24.AttivaDelegati && modco24.DelegatiServizi != null)
                    {
                        foreach (DelegatiServiziModels modco25 in modco24.DelegatiServizi)
                        {
                            modco25.DataNascita = ToServerDate(modco25.DataNascita);
                        }
                    }
                    if (DBSNServizi.deleteIscrizione(CodiceUtente.ToString(), rs, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                    if (isc == "true" || isc == "1")
                    {
                        if (!annoSuccessivo)
                        {
                            if (DBSNServizi.insertIscrizione(CodiceUtente.ToString(), rs, DateTime.Now.ToShortDateString(), "31/08/" + (Int32.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString(), "0", "0", "0", "0", "0", null, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        else
                        {
                            if (DBSNServizi.insertIscrizione(CodiceUtente.ToString(), rs, DateTime.Now.ToShortDateString(), "31/08/" + (Int32.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString(), "0", "0", "0", "0", "0", null, out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                    }
                }
            }

            // Most detailed service group: weekdays, an autonomy value, transport lines and
            // per-service delegates. Each of these is replaced by a delete followed by an insert.
            var PlugInAttivo17 = model.moduloSERVIZ004Group.moduloAttivo;
            if (PlugInAttivo17 == "block")
            {
                foreach (IscrizioneServiziModels modco26 in model.moduloSERVIZ004Group.iscrizioneServizi)
                {
                    modco26.inizio_serv = ToServerDate(modco26.inizio_serv);
                    modco26.fine_serv = ToServerDate(modco26.fine_serv);
                    int rserv = modco26.R_SERVIZIO;
                    string rs = rserv.ToString();
                    string isc = modco26.iscritto.ToString().ToLower().Trim();
                    if (DBSNServizi.deleteIscrizione(CodiceUtente.ToString(), rs, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                    if (isc == "true" || isc == "1")
                    {
                        rserv = modco26.LU;
                        string lu = rserv.ToString();
                        rserv = modco26.MA;
                        string ma = rserv.ToString();
                        rserv = modco26.ME;
                        string me = rserv.ToString();
                        rserv = modco26.GI;
                        string gi = rserv.ToString();
                        rserv = modco26.VE;
                        string ve = rserv.ToString();
                        if (!annoSuccessivo)
                        {
                            // Autonomo is passed as text in the last slot, which the other groups
                            // leave null.
                            if (DBSNServizi.insertIscrizione(CodiceUtente.ToString(), rs, DateTime.Now.ToShortDateString(), "31/08/" + (Int32.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString(), lu, ma, me, gi, ve, modco26.Autonomo.ToString(), out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        else
                        {
                            if (DBSNServizi.insertIscrizione(CodiceUtente.ToString(), rs, DateTime.Now.ToShortDateString(), "31/08/" + (Int32.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString(), lu, ma, me, gi, ve, modco26.Autonomo.ToString(), out cmd, conn, trans))
                            { commands.Add(cmd); }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        // Same meal-days rule as in the weekday group above.
                        if (PlugInAttivo5 != "block" && PlugInAttivo7 != "block")
                        {
                            if (DBSNUtenti.updateGiorniRefezione(lu, ma, me, gi, ve, CodiceUtente, out cmd, conn, trans)) commands.Add(cmd);
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }

                        // Once the service is enrolled, its existing lines are always removed. New
                        // ones are added only when line and stop selection is enabled and at least
                        // one of the four values differs from "0".
                        if (DBSNServizi.deleteIscrizioneLineeTrasporto(CodiceUtente.ToString(), rs, out cmd, conn, trans))
                        {
                            commands.Add(cmd);
                        }
                        else
                        {
                            return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                        }

                        if (modco26.AttivaLineeFermate)
                        {
                            // Example: an outbound line "3" with the other three values "0" still
                            // inserts a row. All four at "0" leave the service with no line row.
                            if (modco26.r_linea_andata != "0" || modco26.r_fermata_andata != "0" || modco26.r_linea_ritorno != "0" || modco26.r_fermata_ritorno != "0")
                            {
                                if (DBSNServizi.insertIscrizioneLineeTrasporto(CodiceUtente.ToString(), rs, modco26.r_linea_andata, modco26.r_fermata_andata, modco26.r_linea_ritorno, modco26.r_fermata_ritorno, out cmd, conn, trans))
                                {
                                    commands.Add(cmd);
                                }
                                else
                                {
                                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                                }
                            }
                        }

                        // Service delegates are deleted even when delegates are not enabled, so
                        // disabling them clears the saved ones.
                        if (DBSNServizi.deleteIscrizioneDelegati(CodiceUtente.ToString(), rs, out cmd, conn, trans))
                        {
                            commands.Add(cmd);
                        }
                        else
                        {
                            return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                        }
                        // Each delegate with a first or a last name is inserted with its
                        // normalised birth date.
                        if (modco26.AttivaDelegati)
                        {
                            foreach (DelegatiServiziModels modco27 in modco26.DelegatiServizi)
                            {
                                modco27.DataNascita = ToServerDate(modco27.DataNascita);

                                // Rows without either name are skipped, whatever else they
                                // contain.
                                if (!String.IsNullOrEmpty(modco27.Nome) || !String.IsNullOrEmpty(modco27.Cognome))
                                {
                                    if (DBSNServizi.insertIscrizioneDelegato(CodiceUtente.ToString(), rs,
                                            modco27.Nome, modco27.Cognome, modco27.CodiceFiscale,
                                            modco27.DataNascita, modco27.Cellulare, modco27.Email,
                                            modco27.Sesso, modco27.ProvinciaNascita, modco27.LuogoNascita,
                                            out cmd, conn, trans))
                                    {
                                        commands.Add(cmd);
                                    }
                                    else
                                    {
                                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The boolean shipping choice is stored as 1 or 0 on the user.
            var PlugInAttivo12 = model.moduloSPEDIZIONE001.moduloAttivo;
            if (PlugInAttivo12 == "block")
            {
                int rserv = 0;
                if (model.moduloSPEDIZIONE001.Spedizione) { rserv = 1; }
                if (DBSNUtenti.updateSpedizione001(CodiceUtente, rserv, out cmd, conn, trans)) { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // When abilitaCampiIsee is not "on" (case-insensitive), or a value is missing, the
            // stored value is replaced by a default. The ISEE becomes Constants.DEFAULT_ISEE and
            // the expiry becomes 01/01/1900.
            var PlugInAttivo18 = model.moduloADISEE001.moduloAttivo;
            if (PlugInAttivo18 == "block")
            {
                model.moduloADISEE001.scadenzaIsee = ToServerDate(model.moduloADISEE001.scadenzaIsee);

                if (model.moduloADISEE001.isee == null || model.moduloADISEE001.abilitaCampiIsee == null || model.moduloADISEE001.abilitaCampiIsee.ToLower() != "on")
                { model.moduloADISEE001.isee = Constants.DEFAULT_ISEE.ToString(); }
                if (model.moduloADISEE001.scadenzaIsee == null || model.moduloADISEE001.abilitaCampiIsee == null || model.moduloADISEE001.abilitaCampiIsee.ToLower() != "on")
                { model.moduloADISEE001.scadenzaIsee = "01/01/1900"; }

                if (DBSNUtenti.updateModuloADISEE001(model.moduloADISEE001, CodiceUtente, out cmd, conn, trans))
                {
                    commands.Add(cmd);
                    // With automatic banding on, the band is derived from the ISEE just saved. A
                    // failed band update is not treated as an error; its command is simply not
                    // queued.
                    if (DBTabellaSistema.GetDatoByClasse("ISCRIZIONI_CALCOLA_FASCIA_AUTOMATICA").ToString().Trim() == "1")
                    {
                        string fascia = DBSNUtenti.getFascia(model.moduloADISEE001.isee);
                        if (DBSNUtenti.updateFascia(CodiceUtente, fascia, out cmd, conn, trans))
                            commands.Add(cmd);
                    }
                }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }

				// Valorizzazione dell'oggetto per l'API
                if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null && model.moduloADISEE001.isee != null)
                {
                    // A later active ISEE module overwrites this value in the payload.
                    onceOnlyData.Isee = model.moduloADISEE001.isee;
                }
            }

            // Same defaulting rule as the previous module, applied to five fields.
            var PlugInAttivo19 = model.moduloADISEE002.moduloAttivo;
            if (PlugInAttivo19 == "block")
            {
                model.moduloADISEE002.scadenzaIsee = ToServerDate(model.moduloADISEE002.scadenzaIsee);
                model.moduloADISEE002.consegnaIsee = ToServerDate(model.moduloADISEE002.consegnaIsee);
                model.moduloADISEE002.rilascioIsee = ToServerDate(model.moduloADISEE002.rilascioIsee);

                if (model.moduloADISEE002.isee == null || model.moduloADISEE002.abilitaCampiIsee == null || model.moduloADISEE002.abilitaCampiIsee.ToLower() != "on")
                { model.moduloADISEE002.isee = Constants.DEFAULT_ISEE.ToString(); }
                // The protocol falls back to the fixed text "99999" under the same conditions.
                if (model.moduloADISEE002.protocolloIsee == null || model.moduloADISEE002.abilitaCampiIsee == null || model.moduloADISEE002.abilitaCampiIsee.ToLower() != "on")
                { model.moduloADISEE002.protocolloIsee = "99999"; }
                if (model.moduloADISEE002.scadenzaIsee == null || model.moduloADISEE002.abilitaCampiIsee == null || model.moduloADISEE002.abilitaCampiIsee.ToLower() != "on")
                { model.moduloADISEE002.scadenzaIsee = "01/01/1900"; }
                if (model.moduloADISEE002.consegnaIsee == null || model.moduloADISEE002.abilitaCampiIsee == null || model.moduloADISEE002.abilitaCampiIsee.ToLower() != "on")
                { model.moduloADISEE002.consegnaIsee = "01/01/1900"; }
                if (model.moduloADISEE002.rilascioIsee == null || model.moduloADISEE002.abilitaCampiIsee == null || model.moduloADISEE002.abilitaCampiIsee.ToLower() != "on")
                { model.moduloADISEE002.rilascioIsee = "01/01/1900"; }
                // Saved first; the band is then derived from the possibly defaulted ISEE.
                if (DBSNUtenti.updateModuloADISEE002(model.moduloADISEE002, CodiceUtente, out cmd, conn, trans))
                {
                    commands.Add(cmd);
                    if (DBTabellaSistema.GetDatoByClasse("ISCRIZIONI_CALCOLA_FASCIA_AUTOMATICA").ToString().Trim() == "1")
                    {
                        string fascia = DBSNUtenti.getFascia(model.moduloADISEE002.isee);
                        if (DBSNUtenti.updateFascia(CodiceUtente, fascia, out cmd, conn, trans))
                            commands.Add(cmd);
                    }
                }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }

				// Valorizzazione dell'oggetto per l'API
                if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null && model.moduloADISEE002.isee != null)
                {
                    onceOnlyData.Isee = model.moduloADISEE002.isee;
                }
            }

            // Only a null ISEE is defaulted here; the enable switch is not consulted.
            var PlugInAttivo20 = model.moduloADISEE003.moduloAttivo;
            if (PlugInAttivo20 == "block")
            {
                model.moduloADISEE003.scadenzaIsee = ToServerDate(model.moduloADISEE003.scadenzaIsee);

                if (model.moduloADISEE003.isee == null)
                { model.moduloADISEE003.isee = Constants.DEFAULT_ISEE.ToString(); }
                if (DBSNUtenti.updateModuloADISEE003(model.moduloADISEE003, CodiceUtente, out cmd, conn, trans))
                {
                    commands.Add(cmd);
                    if (DBTabellaSistema.GetDatoByClasse("ISCRIZIONI_CALCOLA_FASCIA_AUTOMATICA").ToString().Trim() == "1")
                    {
                        string fascia = DBSNUtenti.getFascia(model.moduloADISEE003.isee);
                        // For a database whose name contains the token checked here, an empty band
                        // becomes "5" before it is saved. Elsewhere an empty band is passed on as
                        // it is.
                        if (DBTabellaSistema.GetDatoByClasse("NOME_DB").ToString().Trim().ToLower().Contains("talmelix"))
                        {
                            if (fascia == null || fascia.Trim() == "")
                            {
                                fascia = "5";
                            }
                        }
                        if (DBSNUtenti.updateFascia(CodiceUtente, fascia, out cmd, conn, trans))
                            commands.Add(cmd);
                    }
                }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }

				// Valorizzazione dell'oggetto per l'API
				if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null && model.moduloADISEE003.isee != null)
				{
					onceOnlyData.Isee = model.moduloADISEE003.isee;
				}
			}

			// Declaration-based ISEE module. Three date fields are normalised before the case
			// split.
			var PlugInAttivo21 = model.moduloADISEE004.moduloAttivo;
            if (PlugInAttivo21 == "block")
            {
                model.moduloADISEE004.scadenzaIsee = ToServerDate(model.moduloADISEE004.scadenzaIsee);
                model.moduloADISEE004.rilascioIsee = ToServerDate(model.moduloADISEE004.rilascioIsee);
                model.moduloADISEE004.DataPresentazioneDSU = ToServerDate(model.moduloADISEE004.DataPresentazioneDSU);

                if (model.moduloADISEE004.isee == null)
                { model.moduloADISEE004.isee = Constants.DEFAULT_ISEE.ToString(); }

                // The case is chosen by which of protocol and DSU are filled. Neither: every
                // ISEE-related field and the large-family flag are cleared. Only DSU: the DSU is
                // stored and the rest cleared. Only protocol: the ISEE data is stored. Both
                // filled: none of the three runs, and only the band update below can be queued.
                if (String.IsNullOrEmpty(model.moduloADISEE004.protocolloIsee) && String.IsNullOrEmpty(model.moduloADISEE004.DSU))                   //No ISEE, No DSU
                {
                    if (DBSNUtenti.updateModuloADISEE004NoDichiara(model.moduloADISEE004, CodiceUtente, out cmd, conn, trans))
                    {
                        commands.Add(cmd);
                        // The clearing commands are added without checking their results; a null
                        // is stopped by the execution loop.
                        DBSNUtenti.updateModuloADISEE004NullProtocollo(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NullScadenza(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NullNucleo(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NullRilascio(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NullDsu(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NullDataPresentazioneDsu(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NoFamigliaNumerosa(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                    }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
                else if (String.IsNullOrEmpty(model.moduloADISEE004.protocolloIsee) && !String.IsNullOrEmpty(model.moduloADISEE004.DSU)) //No ISEE, Yes DSU
                {
                    if (DBSNUtenti.updateModuloADISEE004DSU(model.moduloADISEE004, CodiceUtente, out cmd, conn, trans))
                    {
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NullProtocollo(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NullScadenza(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NullNucleo(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NullRilascio(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                        DBSNUtenti.updateModuloADISEE004NoFamigliaNumerosa(CodiceUtente, out cmd, conn, trans);
                        commands.Add(cmd);
                    }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
                else if (!String.IsNullOrEmpty(model.moduloADISEE004.protocolloIsee) && String.IsNullOrEmpty(model.moduloADISEE004.DSU))       //Yes ISEE, No DSU
                {
                    if (DBSNUtenti.updateModuloADISEE004Isee(model.moduloADISEE004, CodiceUtente, out cmd, conn, trans))
                    {
                        commands.Add(cmd);
                    }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }

                // The band is computed in every case, including the both-filled one, from the
                // posted or default ISEE.
                if (DBTabellaSistema.GetDatoByClasse("ISCRIZIONI_CALCOLA_FASCIA_AUTOMATICA").ToString().Trim() == "1")
                {
                    string fascia = DBSNUtenti.getFascia(model.moduloADISEE004.isee);
                    if (DBSNUtenti.updateFascia(CodiceUtente, fascia, out cmd, conn, trans))
                        commands.Add(cmd);
                }

				// Valorizzazione dell'oggetto per l'API
				if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null && model.moduloADISEE004.isee != null)
				{
					onceOnlyData.Isee = model.moduloADISEE004.isee;
					// This module also supplies the household size to the payload.
					onceOnlyData.NumeroComponentiNucleoFamiliare = model.moduloADISEE004.N_nucleoFamigliare;
				}
			}

			// moduloADISEE005 may be absent from the model, so a null module counts as inactive.
			// PlugInAttivo22 is then null, which also passes the generic-ISEE test below.
			var PlugInAttivo22 = model.moduloADISEE005 == null ? null : model.moduloADISEE005.moduloAttivo;
            if (PlugInAttivo22 == "block")
            {
                model.moduloADISEE005.DataScadenzaIsee = ToServerDate(model.moduloADISEE005.DataScadenzaIsee);
                model.moduloADISEE005.DataPresentazioneISEE = ToServerDate(model.moduloADISEE005.DataPresentazioneISEE);
                model.moduloADISEE005.DataPresentazioneDSU = ToServerDate(model.moduloADISEE005.DataPresentazioneDSU);

                if (model.moduloADISEE005.ISEE == null)
                { model.moduloADISEE005.ISEE = Constants.DEFAULT_ISEE.ToString(); }

                if (DBSNUtenti.updateModuloADISEE005DatiIsee(model.moduloADISEE005, CodiceUtente, out cmd, conn, trans))
                {
                    commands.Add(cmd);
                }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }

                // Reads the setting through iscrizioniNetMvc.DB.DBTabellaSistema, whereas the
                // short name DBTabellaSistema is aliased at the top to School.Net.DB.
                if (iscrizioniNetMvc.DB.DBTabellaSistema.getDatoByClasse("ISCRIZIONI_CALCOLA_FASCIA_AUTOMATICA").ToString().Trim() == "1")
                {
                    string fascia = DBSNUtenti.getFascia(model.moduloADISEE005.ISEE);
                    if (DBSNUtenti.updateFascia(CodiceUtente, fascia, out cmd, conn, trans))
                        commands.Add(cmd);
                }

				// Valorizzazione dell'oggetto per l'API
				if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null && model.moduloADISEE005.ISEE != null)
				{
					onceOnlyData.Isee = model.moduloADISEE005.ISEE;
				}
			}

			//inseimento ISEE generico
			if (PlugInAttivo18 != "block" && PlugInAttivo19 != "block" && PlugInAttivo20 != "block" && PlugInAttivo21 != "block" && PlugInAttivo22 != "block")
            {
                // With no ISEE module active, an ISEE is still stored. Existing enrollments take
                // the value read by getIseeIscrizioni, new users already in SN_UTENTI take
                // getIseeAnagrafica, and anyone else gets the default. Lookups use the upper-cased
                // fiscal code.
                string isee = Constants.DEFAULT_ISEE.ToString();
                if (nuovo == "false")
                {
                    isee = DBSNUtenti.getIseeIscrizioni(CoU);
                }
                else
                {
                    if (DBSNLogin.ispresenteInSnUtenti(CoU))
                    {
                        isee = DBSNUtenti.getIseeAnagrafica(CoU);
                    }
                }


                // The band follows the chosen ISEE when automatic banding is on, just as in the
                // modules above.
                if (DBSNUtenti.updateModuloADISEEGenerico(CodiceUtente, isee, out cmd, conn, trans))
                {
                    commands.Add(cmd);
                    if (DBTabellaSistema.GetDatoByClasse("ISCRIZIONI_CALCOLA_FASCIA_AUTOMATICA").ToString().Trim() == "1")
                    {
                        string fascia = DBSNUtenti.getFascia(isee);
                        if (DBSNUtenti.updateFascia(CodiceUtente, fascia, out cmd, conn, trans))
                            commands.Add(cmd);
                    }
                }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // getSomeRowsFromTable returns a dictionary for the user's code. With exactly one
            // entry, the loop body runs once. Without a renewal school change, the current school
            // and class are refreshed if the user exists in SN_UTENTI; with a change, the posted
            // school and class are saved. With any other count, the posted values are saved.
            if (model.moduloSCUCL001.moduloAttivo == "block")
            {
                Dictionary<string, string> userData = DBGNC.getSomeRowsFromTable("SN_UTENTI", "R_SCUOLA", "R_CLASSE", "CODICE", CodiceUtente, false);
                if (userData.Count == 1)
                {
                    foreach (KeyValuePair<string, string> kp in userData)
                    {
                        if (!model.moduloSCUCL001.cambioScuolaRinnovo)
                        {
                            // Existence check by code. A new user not yet in SN_UTENTI gets no
                            // refresh and no save from this branch.
                            if (DBGNC.getSomeRowsFromTable("SN_UTENTI", "CODICE", "NOME_COMPLETO", "CODICE", CodiceUtente, false).Count > 0)
                            {
                                if (DBSNUtenti.updateScuolaClasseAttuali(CodiceUtente, out cmd, conn, trans))
                                {
                                    commands.Add(cmd);
                                }
                                else
                                {
                                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                                }
                            }
                        }
                        else
                        {
                            if (DBSNUtenti.updateModuloSCUCL001(model.moduloSCUCL001, CodiceUtente, out cmd, conn, trans))
                            {
                                commands.Add(cmd);
                            }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                    }
                }
                else
                {
                    if (DBSNUtenti.updateModuloSCUCL001(model.moduloSCUCL001, CodiceUtente, out cmd, conn, trans))
                    {
                        commands.Add(cmd);
                    }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
            }
            else
            {
                // With the module off, users already in SN_UTENTI still have their current school
                // and class refreshed.
                if (DBGNC.getSomeRowsFromTable("SN_UTENTI", "CODICE", "NOME_COMPLETO", "CODICE", CodiceUtente, false).Count > 0)
                {
                    if (DBSNUtenti.updateScuolaClasseAttuali(CodiceUtente, out cmd, conn, trans))
                    { commands.Add(cmd); }
                    else
                    {
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                    }
                }
            }

            // The bank fields are left-padded with zeros to fixed widths before the IBAN is
            // derived.
            if (model.moduloPAGAME001.moduloAttivo == "block")
            {
                if (model.moduloPAGAME001.ABI != null && model.moduloPAGAME001.ABI != "")
                {
                    // Example: ABI "3069" becomes "03069". A value already five or more characters
                    // long is left as it is.
                    while (model.moduloPAGAME001.ABI.Length < 5)
                    {
                        model.moduloPAGAME001.ABI = "0" + model.moduloPAGAME001.ABI;
                    }

                }

                if (model.moduloPAGAME001.CAB != null && model.moduloPAGAME001.CAB != "")
                {
                    while (model.moduloPAGAME001.CAB.Length < 5)
                    {
                        model.moduloPAGAME001.CAB = "0" + model.moduloPAGAME001.CAB;
                    }
                }
                if (model.moduloPAGAME001.contoCorrente != null && model.moduloPAGAME001.contoCorrente != "")
                {
                    // The account number is padded to 12 characters, so "123456" becomes
                    // "000000123456".
                    while (model.moduloPAGAME001.contoCorrente.Length < 12)
                    {
                        model.moduloPAGAME001.contoCorrente = "0" + model.moduloPAGAME001.contoCorrente;
                    }
                }

                // An IBAN is computed only when all three parts are present; otherwise the posted
                // IBAN is saved unchanged.
                if (model.moduloPAGAME001.ABI != null && model.moduloPAGAME001.ABI != "" && model.moduloPAGAME001.CAB != null && model.moduloPAGAME001.CAB != "" && model.moduloPAGAME001.contoCorrente != null && model.moduloPAGAME001.contoCorrente != "")
                {
                    model.moduloPAGAME001.IBAN = DBGNC.CalcolaIBAN(model.moduloPAGAME001.ABI, model.moduloPAGAME001.CAB, model.moduloPAGAME001.contoCorrente.ToString());
                }


                // Saved on the payer row given by CodicePagante.
                if (DBSNPaganti.updateModulPAGAME001(model.moduloPAGAME001, CodicePagante, out cmd, conn, trans))
                {
                    commands.Add(cmd);
                }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // Same padding and IBAN derivation for the alternative payment module.
            if (model.moduloPAGAME005.moduloAttivo == "block")
            {
                if (model.moduloPAGAME005.ABI != null && model.moduloPAGAME005.ABI != "")
                {
                    while (model.moduloPAGAME005.ABI.Length < 5)
                    {
                        model.moduloPAGAME005.ABI = "0" + model.moduloPAGAME005.ABI;
                    }

                }

                if (model.moduloPAGAME005.CAB != null && model.moduloPAGAME005.CAB != "")
                {
                    while (model.moduloPAGAME005.CAB.Length < 5)
                    {
                        model.moduloPAGAME005.CAB = "0" + model.moduloPAGAME005.CAB;
                    }
                }
                if (model.moduloPAGAME005.contoCorrente != null && model.moduloPAGAME005.contoCorrente != "")
                {
                    while (model.moduloPAGAME005.contoCorrente.Length < 12)
                    {
                        model.moduloPAGAME005.contoCorrente = "0" + model.moduloPAGAME005.contoCorrente;
                    }
                }

                if (model.moduloPAGAME005.ABI != null && model.moduloPAGAME005.ABI != "" && model.moduloPAGAME005.CAB != null && model.moduloPAGAME005.CAB != "" && model.moduloPAGAME005.contoCorrente != null && model.moduloPAGAME005.contoCorrente != "")
                {
                    model.moduloPAGAME005.IBAN = DBGNC.CalcolaIBAN(model.moduloPAGAME005.ABI, model.moduloPAGAME005.CAB, model.moduloPAGAME005.contoCorrente.ToString());
                }


                if (DBSNPaganti.updateModulPAGAME005(model.moduloPAGAME005, CodicePagante, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }

            }

            // Further payment data, also stored on the payer.
            if (model.moduloPAGAME006.moduloAttivo == "block")
            {
                if (DBSNPaganti.updateModuloPAGAME006(model.moduloPAGAME006, CodicePagante, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // Unless the setting is "1", every declaration is forced to accepted ("on") before
            // saving, whatever the user ticked.
            if (model.moduloDICHIARA001.moduloAttivo == "block")
            {
                string disabilitaFlagModuloDichiara = DBTabellaSistema.GetDatoByClasse("DISABILITA_FLAG_MODULO_DICHIARA_ISCRIZIONI").ToString().Trim();
                if (model.moduloDICHIARA001.elencoDichiarazioni != null && model.moduloDICHIARA001.elencoDichiarazioni.Count > 0)
                {
                    if (disabilitaFlagModuloDichiara != "1")
                    {
                        foreach (var dichiarazione in model.moduloDICHIARA001.elencoDichiarazioni)
                        {
                            dichiarazione.Accept = "on";
                        }
                    }

                    foreach (var dichiarazione in model.moduloDICHIARA001.elencoDichiarazioni)
                    {
                        // Declaration rows are upserted. The existence check runs outside the
                        // transaction, then either an update or an insert is queued. The where
                        // clause is built from the user code and the declaration id.
                        string where = string.Format("R_UTENTE = {0} AND R_DICHIARAZIONE = {1}", CodiceUtente, dichiarazione.id);
                        if (DBGNC.getSomeRowsFromTableWhere("SN_ISCRIZIONI_MODULO_DICHIARA_ACCEPT", "R_UTENTE", "R_DICHIARAZIONE", where, false).Count > 0)
                        {
                            if (DBSNUtenti.updateModuloDICHIARA001(CodiceUtente, dichiarazione.id, dichiarazione.Accept, out cmd, conn, trans))
                            {
                                commands.Add(cmd);
                            }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                        else
                        {
                            if (DBSNUtenti.insertModuloDICHIARA001(CodiceUtente, dichiarazione.id, dichiarazione.Accept, out cmd, conn, trans))
                            {
                                commands.Add(cmd);
                            }
                            else
                            {
                                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                            }
                        }
                    }
                }
            }

            // Notes module, saved on the current user.
            if (model.moduloNOTE001.moduloAttivo == "block")
            {
                if (DBSNUtenti.updateModuloNOTE001(model.moduloNOTE001, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // Vaccination module, saved on the current user.
            if (model.moduloVACCINAZIONE001.moduloAttivo == "block")
            {
                if (DBSNUtenti.updateModuloVACCINAZIONE001(model.moduloVACCINAZIONE001, CodiceUtente, out cmd, conn, trans))
                { commands.Add(cmd); }
                else
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, contattare il gestore del servizio." });
                }
            }

            // The customer GUID is written only for new enrollments. It travels as a parameter,
            // while the user code is formatted into the text.
            if (nuovo == "true" && model.moduloCUSTOMER001.moduloAttivo == "block")
            {
                 cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_UTENTI SET CustomerGuid = @guidCustomer WHERE CODICE='{0}'", CodiceUtente);
                cmd.Parameters.AddWithValue("@guidCustomer", Convert.ToString((object)model.moduloCUSTOMER001.guidCustomer));
                cmd.Transaction = trans;
                commands.Add(cmd);
            }

            // SMS is enabled when the payer module chose "true", or when no choice was recorded
            // because PAGANT002 was inactive and smsAttivo stayed empty. The installation type
            // decides where the flag goes: "t" puts it on the payer, anything else on the user.
            if (smsAttivo.ToLower() == "true" || smsAttivo == "")
            {
                if (DBTabellaSistema.GetDatoByClasse("TIPOLOGIA_SCHOOLNET").ToString().Trim().ToLower() == "t")
                {
                    cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_PAGANTI SET SMS_ATTIVO=1 WHERE CODICE='{0}'", CodicePagante);
                    cmd.Transaction = trans;
                    commands.Add(cmd);
                }
                else
                {
                    cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_UTENTI SET SMS_ATTIVO=1 WHERE CODICE='{0}'", CodiceUtente);
                    cmd.Transaction = trans;
                    commands.Add(cmd);
                }
            }

            // New enrollments are marked PREDISPOSTO. If nuovo became "false" earlier, the status
            // is left as it was.
            if (nuovo == "true")
            {
                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_UTENTI SET SALVATAGGIO_ISCRIZIONE='PREDISPOSTO' WHERE CODICE='{0}'", CodiceUtente);
                cmd.Transaction = trans;
                commands.Add(cmd);
            }
            // The enrollment-year label mirrors the annoSuccessivo decision taken at the start.
            if (annoSuccessivo)
            {
                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_UTENTI SET ANNO_ISCRIZIONE='successivo' WHERE CODICE='{0}'", CodiceUtente);
                cmd.Transaction = trans;
                commands.Add(cmd);
            }
            else
            {
                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = string.Format("UPDATE SN_ISCRIZIONI_UTENTI SET ANNO_ISCRIZIONE='attuale' WHERE CODICE='{0}'", CodiceUtente);
                cmd.Transaction = trans;
                commands.Add(cmd);
            }
            // Runs the queued commands in order; the first failure decides the outcome.
            try
            {
                //execute the transaction
                foreach (SqlCommand command in commands)
                {
                    // A null entry means some helper returned no command. The transaction is
                    // rolled back before any further statement, and the user is told to retry.
                    if (command == null)
                    {
                        trans.Rollback();
                        DBGNC.writeLog("SqlCommand nullo: error");
                        return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, ripetere operazione o contattare il gestore del servizio." });
                    }
                    command.ExecuteNonQuery();
                }
                // The commit happens only after every command has run without error.
                trans.Commit();
                conn.Close();
            }
            catch (SqlException sqlError)
            {
                // A SQL error at any point rolls back every statement already run in this batch,
                // so a save is either complete or absent. The full error text goes to the log.
                trans.Rollback();
                DBGNC.writeLog(sqlError.ToString());
                return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, ripetere operazione o contattare il gestore del servizio." });
            }

			// Invio dei dati onceOnlyData via API a fine salvataggio
			if (enableOnceOnly == true && model.salvataggioBozza == "0" && onceOnlyData != null)
			{
				// The API call happens only after commit, so its outcome never undoes the save;
				// each result is only logged.
				AreaCittadino.Api.RegioneVeneto.TokenApi tokenApi = new AreaCittadino.Api.RegioneVeneto.TokenApi();
				AreaCittadino.Api.RegioneVeneto.OnceOnlyApi onceOnlyApi = new AreaCittadino.Api.RegioneVeneto.OnceOnlyApi();
				AreaCittadino.Api.RegioneVeneto.Utils.Utils conversion = new AreaCittadino.Api.RegioneVeneto.Utils.Utils();


				DBGNC.writeLog("Recupero del token per API");
				// The user name, password and token setting come from row 0 of the configuration
				// loaded at the start, which the enable test requires to be the only row. An empty
				// token skips the call, leaving only the earlier log line.
				string token = tokenApi.GetJwtToken(datasetSettingsAgidAreaCittadino.Tables[0].Rows[0]["USERNAME"].ToString(), datasetSettingsAgidAreaCittadino.Tables[0].Rows[0]["PASSWORD"].ToString(), datasetSettingsAgidAreaCittadino.Tables[0].Rows[0]["TOKEN"].ToString());
				if (!string.IsNullOrEmpty(token))
				{
					DBGNC.writeLog("Token trovato. Si procede con la chiamata alla API OnceOnly");
					// The collected payload is converted into the API request model.
					AreaCittadino.Api.RegioneVeneto.Models.OnceOnlyRequest requestOOC = conversion.CopyFrom(onceOnlyData);

					// Sends the request to the configured URL; a null response is logged as a
					// failed call.
					AreaCittadino.Api.RegioneVeneto.Models.OnceOnlyGetResult onceOnlyResponse = onceOnlyApi.OnceonlyrequestPatch(requestOOC, datasetSettingsAgidAreaCittadino.Tables[0].Rows[0]["URL_WS"].ToString(), token);
					if (onceOnlyResponse == null)
					{
						DBGNC.writeLog($"Errore durante la chiamata alla API di Once Only per l'aggiornamento dei dati");
					}
					else if (onceOnlyResponse.Result != "OK")
					{
						// A non-OK result is logged with its error code and message.
						DBGNC.writeLog($"Chiamata alla API di Once Only per l'aggiornamento dei dati: {onceOnlyResponse.Result}-{onceOnlyResponse.Error.Code}-{onceOnlyResponse.Error.Message}");
					}
					else
					{
						DBGNC.writeLog("Chiamata alla API di Once Only per l'aggiornamento dei dati avvenuta con successo");
					}
				}
			}


			// On success the user goes to the questionnaire list. The redirect carries the draft
			// flag, the upper-cased fiscal code, an access hash and the possibly updated new-user
			// flag.
			if (esito)
            {
                // The access key always includes the fiscal code, unlike the save hash, which can
                // leave it out.
                string AccessKey = GenericHelper.GetMd5Hash(CoU + "&" + ConfigurationHelper.ChiaveSegreta);
                string questionariDaEliminare = "";
                if (model.questionariDaEliminare != null && model.questionariDaEliminare.Count > 0)
                {
                    // Questionnaires to delete are passed as a JSON array string, or as an empty
                    // string when there are none.
                    questionariDaEliminare = Newtonsoft.Json.JsonConvert.SerializeObject(model.questionariDaEliminare);
                }
                return RedirectToAction("ElencoQuestionari", "Survey", new { bozza = model.salvataggioBozza, codiceFiscale = CoU, hash = AccessKey, nuovoUtente = nuovo, messaggio = "", elencoQuestionariDaEliminare = questionariDaEliminare });
            }

            return RedirectToAction("Login2", "Login", new { messaggio = "Errore durante il salvataggio, ripetere operazione o contattare il gestore del servizio." });
            }
        }
    }
}
