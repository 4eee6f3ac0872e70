/*
 * Backs the enrolment form's AJAX calls, and every method turns errors into a "ko"/"KO" reply
 * instead of an exception. One call decrypts a payload and fetches ISEE data from an INPS service
 * configured from the PDND settings table. Others check or generate a tax code against a
 * municipality view, and fill dropdowns for cities, classes and fee amounts. Upload methods save
 * files under ~/Contenuto/Allegati/{year range}/{codiceFiscale}/ and optional subfolders, and the
 * checkFile methods later look for files in those same folders. Both sides build the year range
 * from ANNO_SCOLASTICO and ANNO_SCOLASTICO_ISCRIZIONI in the same way, so the two must stay in
 * step.
 */
using iscrizioniNetMvc.App_Start;
using iscrizioniNetMvc.Models;
using School.Net.DB;
using School.Net.ISEE;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace iscrizioniNetMvc.Controllers
{
    public partial class ContenutoController : Controller
    {
        /// <summary>
        /// Decrypts the posted payload, runs the ISEE lookup with settings from the PDND table and
        /// maps the outcome to a RecuperaISEEResult. Every failure, whether a "ko" from the service
        /// or an exception anywhere, returns Esito "ko".
        /// </summary>
        [HttpPost]
        public JsonResult RecuperaISEE(string datocriptato)
        {

            RecuperaISEEResult result = new RecuperaISEEResult();
            // ISEE starts at 0, so a "ko" reply still carries a number; only the success branch
            // overwrites it.
            result.ISEE = 0;
            try
            {
                // The decrypted text goes unchanged into the service's RecuperaISEE. A payload
                // that does not decrypt with the configured secret key throws, which lands in the
                // catch and gives "ko".
                string jsonIn = DBSuperManager.Decrypt(datocriptato, DB.ConfigurationHelper.ChiaveSegreta);
                // The whole settings table is loaded once into a dictionary, and each setting
                // below is read from it by its class key instead of with a separate query.
                Dictionary<string, string> tabellaPDND = DBTabellaPDND.GetTabellaPDND(true);
                string PrestazioneDaErogare = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "ISEE.PrestazioneDaErogare");
                string StatoDomandaPrestazione = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "ISEE.StatoDomandaPrestazione");
                string ProtocolloDomanda = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "ISEE.ProtocolloDomanda");
                string CodiceFiscaleEnteRichiedente = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "ISEE.CodiceFiscaleEnteRichiedente");
                string CodiceUfficio = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "ISEE.CodiceUfficio");
                string AudienceClientAssertion = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "PDND.AudienceClientAssertion");
                string ClientID = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "PDND.ClientID");
                string Kid = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "PDND.Kid");
                // The table holds a file path, not the key itself; the key text is read from disk
                // on each request, so a missing or unreadable file throws and the reply is "ko".
                string PrivateKey = System.IO.File.ReadAllText(DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "PDND.PathPrivateKey"));
                string PurposeId = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "PDND.PurposeId");
                // The authentication endpoint is the configured base URL with
                // "/authentication/pdnd" appended, so the stored value should have no trailing
                // path.
                string UrlAutenticazione = string.Format("{0}/authentication/pdnd", DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "PDND.UrlAutenticazionePDND"));
                string SecretString = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "PDND.SecretString");
                // Test mode is on only when the stored value is exactly the string "1"; any other
                // string turns it off.
                bool testMode = (DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "ISEE.TestMode") == "1");
                string UrlConsultazioneAttestazione = DBTabellaPDND.GetDatoByClasseDictionary(tabellaPDND, "ISEE.UrlConsultazioneAttestazione");

                // A new service object is built on every request from the settings read above and
                // used for just this one call.
                EsitoGenerale _esitoGenerale =
                    new School.Net.ISEE.INPS.Service(PrestazioneDaErogare, StatoDomandaPrestazione, ProtocolloDomanda, CodiceFiscaleEnteRichiedente, CodiceUfficio, AudienceClientAssertion, ClientID, Kid, PrivateKey, PurposeId, UrlAutenticazione, SecretString, testMode, UrlConsultazioneAttestazione).RecuperaISEE(jsonIn);

                // Only on success are the figures and dates copied across; the dates are sent to
                // the client as dd/MM/yyyy strings, not as DateTime values.
                if (_esitoGenerale.Esito)
                {
                    result.Esito = "ok";
                    result.ISEE = _esitoGenerale.ISEE;
                    result.DataScadenzaISEE = _esitoGenerale.DataFineValidita.ToString("dd/MM/yyyy");
                    result.DataPresentazione = _esitoGenerale.DataPresentazione.ToString("dd/MM/yyyy");
                    result.DataPresentazioneModuloSostitutivo = _esitoGenerale.DataPresentazioneModuloSostitutivo.ToString("dd/MM/yyyy");
                    result.ProtocolloDSU = _esitoGenerale.ProtocolloDSU;
                }
                else
                {
                    result.Esito = "ko";
                    // The service's description of a "ko" is written to the log only; the client
                    // sees just "ko" and an ISEE of 0.
                    DB.DBGNC.writeLog(string.Format("Ricevuto esito ko da recuperaISEE; descrizione: {0}", _esitoGenerale.DescrizioneEsito));
                }


            }
            catch (Exception ex)
            {
                // The full exception text, stack included, goes to the log; the response tells the
                // client nothing more than "ko".
                DB.DBGNC.writeLog(string.Format("Errore durante RecuperaISEE {0}", ex.ToString()));
                result.Esito = "ko";

            }
            return Json(result);
        }
        /// <summary>
        /// Returns "ok" only when the given tax code passes the format check against one of the
        /// municipalities that match the birth city within the given province; in every other case
        /// it returns "ko".
        /// </summary>
        [HttpPost]
        public JsonResult checkCodiceFiscale(string codiceFiscale, string nome, string cognome, string sesso, string dataNascita, string cittaNascita, string provinciaNascita)
        {
            string eccezione = "ko";
            try
            {
                // Any value other than "f" or "F" counts as male; a null sesso throws and gives
                // "ko".
                Sesso sex = Sesso.M;
                if (sesso.ToLower() == "f")
                {
                    sex = Sesso.F;
                }
                // Single quotes are doubled so the city name can sit inside a quoted SQL literal,
                // as the extra LIKE clause on the next line needs.
                cittaNascita = cittaNascita.Replace("'", "''");

                // The result maps cadastral code to province. Besides an exact match on Comune,
                // the extra OR clause also adds any municipality whose name contains the typed
                // text, so a short or partial name can bring back several candidates.
                Dictionary<string, string> luoghiNascita = DB.DBGNC.getSomeRowsFromTableSM("vw_ComuniConFrazioni", "Ccatasto", "PROVINCIA", "Comune", cittaNascita.ToUpper(), true, " provincia asc", " OR Comune LIKE '%" + cittaNascita.ToUpper() + "%' ");
                foreach (var keyvalue in luoghiNascita)
                {
                    // Only candidates in the given province are tried, compared
                    // case-insensitively; the first one whose cadastral code makes the check pass
                    // returns "ok" straight away.
                    if (keyvalue.Value.ToUpper() == provinciaNascita.ToUpper())
                    {
                        // Convert.ToDateTime parses with the server's current culture; a date it
                        // cannot parse throws and gives "ko".
                        if (CodiceFiscaleValidator.ControlloFormaleOK(codiceFiscale, nome, cognome, Convert.ToDateTime(dataNascita), sex, keyvalue.Key).Esito == true)
                            return Json("ok", JsonRequestBehavior.AllowGet);
                    }
                }

            }
            catch (Exception)
            {
                eccezione = "ko";
            }
            // Reached when no candidate matched the province or passed the check, or after an
            // exception; the value is "ko" on both paths.
            return Json(eccezione, JsonRequestBehavior.AllowGet);

        }
        /// <summary>
        /// Builds a tax code from personal data and the cadastral code of the birth municipality.
        /// It replies with Esito "OK" and cfGenerato, or with Esito "KO" and a message.
        /// </summary>
        [HttpPost]
        public JsonResult GeneraCodiceFiscale(string nome, string cognome, string sesso, string dataNascita, string cittaNascita, string provinciaNascita)
        {

            string strcfGenerato = "";
            string errore = "";
            try
            {
                DateTime dt = Convert.ToDateTime(dataNascita);
                if (DateTime.Now > dt)
                {
                    errore = "Errore nella generazione del codice fiscale. La data deve essere superiore alla data odierna.";
                    return Json(new
                    {
                        Esito = "KO",
                        descrizioneEsito = errore
                    }, JsonRequestBehavior.AllowGet);
                }
                Sesso sex = Sesso.M;
                if (sesso.ToLower() == "f")
                {
                    sex = Sesso.F;
                }
                // Quotes are doubled for the SQL literal as in checkCodiceFiscale, but here there
                // is no extra clause, so only exact name matches come back.
                cittaNascita = cittaNascita.Replace("'", "''");
                // Rows are sorted by province ascending, so when several municipalities share the
                // name, First() below takes the one whose province sorts first.
                Dictionary<string, string> luoghiNascita = DB.DBGNC.getSomeRowsFromTableSM("vw_ComuniConFrazioni", "Ccatasto", "PROVINCIA", "Comune", cittaNascita.ToUpper(), true, " provincia asc", "");

                // When no municipality matches, First() throws on the empty dictionary, and the
                // catch turns that into a KO reply.
                strcfGenerato = CodiceFiscaleValidator.CalcolaCodiceFiscale(nome, cognome, dt, sex, luoghiNascita.First().Key);

            }
            catch (Exception ex)
            {
                Logger.writeLog("errore generazione cf: " + ex.ToString());
                // Parse, lookup and calculation failures all produce this same generic message;
                // the details are only in the log.
                errore = "Errore nella generazione del codice fiscale.";
                return Json(new
                {
                    Esito = "KO",
                    descrizioneEsito = errore
                }, JsonRequestBehavior.AllowGet);
            }
            // Reached only when no earlier return happened, so cfGenerato here always holds the
            // calculated code.
            errore = "Codice fiscale generato correttamente";
            return Json(new
            {
                Esito = "OK",
                descrizioneEsito = errore,
                cfGenerato = strcfGenerato
            }, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Replies "ok" unless the helper reports that the guid is not in the customer data, or
        /// throws; either of those gives "ko".
        /// </summary>
        [HttpPost]
        public JsonResult checkCustomerCompilata(string guidCustomer)
        {
            string eccezione = "ok";
            try
            {
                if (DB.GenericHelper.ispresenteInCustomer(guidCustomer) == false)
                {
                    eccezione = "ko";
                }
            }
            catch (Exception)
            {
                eccezione = "ko";
            }
            return Json(eccezione, JsonRequestBehavior.AllowGet);

        }

        /// <summary>
        /// Replies "ok" only if the applicant's main attachment folder holds at least one file
        /// besides the three PDFs whose names are the tax code followed by informativa, credenziali
        /// or iscrizione. GetFiles reads only the top folder, so files in the Isee, Dieta or
        /// service subfolders do not count.
        /// </summary>
        public string checkFileAllegato001(string codiceFiscale)
        {
            string eccezione = "ok";
            try
            {
                Boolean anno_next = false;
                string pathScuoAnno = "";
                // The setting is trimmed and lower-cased; only "successivo" switches the folder to
                // the following school year.
                if (((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI")).ToString().Trim().ToLower() == "successivo")
                {
                    anno_next = true;
                }
                if (anno_next == false)
                {
                    // Only the first four characters of ANNO_SCOLASTICO are parsed as a year Y,
                    // giving the folder "Y-(Y+1)". A value shorter than four characters, or one
                    // that is not numeric, throws and gives "ko".
                    pathScuoAnno = (int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4)).ToString()) + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString();

                }
                else
                {
                    // When the setting is "successivo", the folder moves one year on, to
                    // "(Y+1)-(Y+2)"; Upload builds the same name, so a file saved there is found
                    // here.
                    pathScuoAnno = ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString() + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 2).ToString();

                }
                string pathFinale = Server.MapPath("~/Contenuto/Allegati/" + pathScuoAnno + "/" + codiceFiscale + "/");
                if (Directory.Exists(pathFinale))
                {
                    DirectoryInfo d = new DirectoryInfo(pathFinale);
                    FileInfo[] Files = d.GetFiles();
                    // A folder that exists but is empty counts the same as a missing one.
                    if (Files.Length == 0)
                        return "ko";
                    else
                    {
                        int numFile = 0;
                        if (Files.Length > 0)
                        {
                            foreach (FileInfo file in Files)
                            {
                                // Names are compared in lower case, so for tax code X the files
                                // xinformativa.pdf, xcredenziali.pdf and xiscrizione.pdf are
                                // skipped and every other file is counted.
                                if (file.Name.ToLower() == codiceFiscale.ToLower() + "informativa.pdf" || file.Name.ToLower() == codiceFiscale.ToLower() + "credenziali.pdf" || file.Name.ToLower() == codiceFiscale.ToLower() + "iscrizione.pdf")
                                {
                                    //niente
                                }
                                else
                                {
                                    numFile++;
                                }
                            }
                        }
                        // Only the three excluded PDFs are present, so nothing the user uploaded
                        // counts.
                        if (numFile == 0) return "ko";
                    }
                }
                else
                    return "ko";
            }
            catch
            {
                // Any failure, such as a missing setting or a year that cannot be parsed, is
                // reported as "ko" rather than thrown.
                return "ko";
            }
            return eccezione;

        }

        /// <summary>
        /// Replies "ok" when the applicant's Isee subfolder for the current folder year exists and
        /// holds at least one file of any name, which is where UploadIsee001 saves.
        /// </summary>
        public string checkFileIsee001(string codiceFiscale)
        {
            string eccezione = "ok";
            try
            {
                DirectoryInfo d;
                Boolean anno_next = false;
                string pathScuoAnno = "";
                if (((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI")).ToString().Trim().ToLower() == "successivo")
                {
                    anno_next = true;
                }
                if (anno_next == false)
                {
                    pathScuoAnno = (int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4)).ToString()) + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString();

                }
                else
                {
                    pathScuoAnno = ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString() + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 2).ToString();

                }
                // The Isee subfolder sits under the tax-code folder, so these files do not count
                // toward checkFileAllegato001.
                string pathFinale = Server.MapPath("~/Contenuto/Allegati/" + pathScuoAnno + "/" + codiceFiscale + "/Isee/");
                if (Directory.Exists(pathFinale))
                {
                    d = new DirectoryInfo(pathFinale);
                    // Any file counts, whatever its name or type.
                    if (d.GetFiles().Length == 0)
                        return "ko";
                }
                else
                    return "ko";


            }
            catch
            {
                return "ko";
            }
            return eccezione;


        }

        /// <summary>
        /// Runs the same check on the same Isee subfolder as checkFileIsee001, so the two return
        /// the same answer for the same tax code.
        /// </summary>
        public string checkFileIsee002(string codiceFiscale)
        {
            string eccezione = "ok";
            try
            {
                DirectoryInfo d;
                Boolean anno_next = false;
                string pathScuoAnno = "";
                if (((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI")).ToString().Trim().ToLower() == "successivo")
                {
                    anno_next = true;
                }
                if (anno_next == false)
                {
                    pathScuoAnno = (int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4)).ToString()) + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString();

                }
                else
                {
                    pathScuoAnno = ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString() + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 2).ToString();

                }
                string pathFinale = Server.MapPath("~/Contenuto/Allegati/" + pathScuoAnno + "/" + codiceFiscale + "/Isee/");
                if (Directory.Exists(pathFinale))
                {
                    d = new DirectoryInfo(pathFinale);
                    if (d.GetFiles().Length == 0)
                        return "ko";
                }
                else
                    return "ko";

            }
            catch
            {
                return "ko";
            }
            return eccezione;


        }

        /// <summary>
        /// Runs the same check on the same Isee subfolder again; all three Isee checks read one
        /// folder.
        /// </summary>
        public string checkFileIsee004(string codiceFiscale)
        {
            string eccezione = "ok";
            try
            {
                DirectoryInfo d;
                Boolean anno_next = false;
                string pathScuoAnno = "";
                if (((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI")).ToString().Trim().ToLower() == "successivo")
                {
                    anno_next = true;
                }
                if (anno_next == false)
                {
                    pathScuoAnno = (int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4)).ToString()) + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString();

                }
                else
                {
                    pathScuoAnno = ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString() + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 2).ToString();

                }
                string pathFinale = Server.MapPath("~/Contenuto/Allegati/" + pathScuoAnno + "/" + codiceFiscale + "/Isee/");
                if (Directory.Exists(pathFinale))
                {
                    d = new DirectoryInfo(pathFinale);
                    if (d.GetFiles().Length == 0)
                        return "ko";
                }
                else
                    return "ko";


            }
            catch
            {
                return "ko";
            }
            return eccezione;


        }

        /// <summary>
        /// Replies "ok" when the applicant's Dieta subfolder for the current folder year exists and
        /// holds at least one file.
        /// </summary>
        public string checkFileDieta001(string codiceFiscale)
        {
            string eccezione = "ok";
            try
            {
                DirectoryInfo d;
                Boolean anno_next = false;
                string pathScuoAnno = "";
                if (((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI")).ToString().Trim().ToLower() == "successivo")
                {
                    anno_next = true;
                }
                if (anno_next == false)
                {
                    pathScuoAnno = (int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4)).ToString()) + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString();

                }
                else
                {
                    pathScuoAnno = ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString() + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 2).ToString();

                }
                // Same year and tax-code folder as the other checks, with the Dieta subfolder
                // added.
                string pathFinale = Server.MapPath("~/Contenuto/Allegati/" + pathScuoAnno + "/" + codiceFiscale + "/Dieta/");
                if (Directory.Exists(pathFinale))
                {
                    d = new DirectoryInfo(pathFinale);
                    if (d.GetFiles().Length == 0)
                        return "ko";
                }
                else
                    return "ko";


            }
            catch
            {
                return "ko";
            }
            return eccezione;


        }

        /// <summary>
        /// Runs the same check on the same Dieta subfolder as checkFileDieta001.
        /// </summary>
        public string checkFileDieta002(string codiceFiscale)
        {
            string eccezione = "ok";
            try
            {
                DirectoryInfo d;
                Boolean anno_next = false;
                string pathScuoAnno = "";
                if (((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI")).ToString().Trim().ToLower() == "successivo")
                {
                    anno_next = true;
                }
                if (anno_next == false)
                {
                    pathScuoAnno = (int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4)).ToString()) + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString();

                }
                else
                {
                    pathScuoAnno = ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString() + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 2).ToString();
                }
                string pathFinale = Server.MapPath("~/Contenuto/Allegati/" + pathScuoAnno + "/" + codiceFiscale + "/Dieta/");
                if (Directory.Exists(pathFinale))
                {
                    d = new DirectoryInfo(pathFinale);
                    if (d.GetFiles().Length == 0)
                        return "ko";
                }
                else
                    return "ko";
            }
            catch
            {
                return "ko";
            }
            return eccezione;
        }

        /// <summary>
        /// Same check as the Isee and Dieta methods, but the subfolder name comes from the caller,
        /// so one method covers any service folder.
        /// </summary>
        public string checkFileSERVIZ003(string codiceFiscale, string servizio)
        {
            string eccezione = "ok";
            try
            {
                DirectoryInfo d;
                Boolean anno_next = false;
                string pathScuoAnno = "";
                if (((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI")).ToString().Trim().ToLower() == "successivo")
                {
                    anno_next = true;
                }
                if (anno_next == false)
                {
                    pathScuoAnno = (int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4)).ToString()) + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString();

                }
                else
                {
                    pathScuoAnno = ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString() + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 2).ToString();

                }
                // The servizio value is used as it stands as a single folder name under the
                // tax-code folder.
                string pathFinale = Server.MapPath("~/Contenuto/Allegati/" + pathScuoAnno + "/" + codiceFiscale + "/" + servizio + "/");
                if (Directory.Exists(pathFinale))
                {
                    d = new DirectoryInfo(pathFinale);
                    if (d.GetFiles().Length == 0)
                        return "ko";
                }
                else
                    return "ko";
            }
            catch
            {
                return "ko";
            }
            return eccezione;
        }

        /// <summary>
        /// Returns a readable list of amounts for the chosen band and services, such as "A: 5€, B:
        /// 7€", or an empty string when no services are given or on error.
        /// </summary>
        [HttpPost]
        public JsonResult getImportiModuloFascia(string servizi, string fascia)
        {
            string comp = "";
            try
            {
                if (servizi.Length > 0)
                {
                    // The last character of servizi is dropped before the lookup, on the
                    // assumption that the caller sends a list ending in a separator.
                    servizi = servizi.Substring(0, servizi.Length - 1);
                    foreach (var item in DB.DBSNUtenti.getImportiFasciaServizi(fascia, servizi))
                    {
                        // Each pair is added as "key: value€, "; two entries A→5 and B→7 make "A:
                        // 5€, B: 7€, " before trimming.
                        comp = comp + item.Key + ": " + item.Value + "€, ";
                    }
                    if (comp.Length > 0)
                    {
                        // Removes the final ", " so that the example above ends as "A: 5€, B: 7€".
                        comp = comp.Substring(0, comp.Length - 2);
                    }
                }
                else
                {
                    // This assignment does not affect the reply, which stays the empty string.
                    servizi = "";
                }
            }
            catch
            {
                comp = "";
            }

            return Json(comp, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Fills the city dropdown for a province, leaving out frazioni. A blank province yields a
        /// single entry with an empty key and a message; a null province throws, because nothing
        /// here catches it.
        /// </summary>
        public JsonResult getCitta(string provincia)
        {
            Dictionary<string, string> citta = new Dictionary<string, string>();
            if (provincia.Trim() != "")
            {
                citta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest { Provincia = provincia, EscludiFrazioni = true });
            }
            else
            {

                citta.Add("", "provincia non riconosciuta");

            }
            return Json(citta, JsonRequestBehavior.AllowGet);

        }
        /// <summary>
        /// Fills the class dropdown for a school. Real classes are listed only when the school is
        /// not blank and the ATTIVA_SCELTA_CLASSE_ISCRIZIONI setting is "1"; otherwise the reply is
        /// the single entry NUO.
        /// </summary>
        public JsonResult getClassi(string scuola)
        {
            Dictionary<string, string> classi = new Dictionary<string, string>();
            string attiva = ((String)DBTabellaSistema.GetDatoByClasse("ATTIVA_SCELTA_CLASSE_ISCRIZIONI")).ToString().Trim().ToLower();
            if (scuola.Trim() != "" && attiva == "1")
            {
                // Lists the classes with code as key and description as value, sorted by
                // description. Classes flagged NASCONDI_IN_PORTALE_ISCRIZIONI are left out, and a
                // null flag counts as 0, so the class is shown.
                classi = DB.DBGNC.getSomeRowsFromTableWhere("SN_CLASSI", "CODICE", "DESCRIZIONE",
                "R_SCUOLA='" + scuola.Replace("'", "''") + @"' AND isnull(NASCONDI_IN_PORTALE_ISCRIZIONI,0) = 0", true, "  DESCRIZIONE asc ");
                // A school with no visible classes falls back to the same NUO entry as the
                // disabled case, so the dropdown is never empty.
                if (!classi.Any())
                {
                    classi.Add("NUO", "Nuove Iscrizioni");
                }
            }
            else
            {
                classi.Add("NUO", "Nuove Iscrizioni");

            }
            return Json(classi, JsonRequestBehavior.AllowGet);

        }

        /// <summary>
        /// Saves the first posted file into the applicant's main attachment folder, the one
        /// checkFileAllegato001 reads. It first checks that the enrolment is not yet confirmed and
        /// that the extension and size are accepted; every failure replies with Esito "KO" and a
        /// message.
        /// </summary>
        [HttpPost]
        public JsonResult Upload()
        {
            string msg = "";
            string nomeFile = "";
            // Read outside the try block, so a missing codiceFiscale form field throws instead of
            // getting a KO reply. Upper-casing keeps the folder name the same whichever case the
            // client sends.
            string codiceFiscale = Request.Form["codiceFiscale"].ToString().ToUpper();
            try
            {
                if (Request.Files.Count > 0)
                {
                    // Maps each enrolment code to its CONFERMA_ISCRIZIONE value for this tax code;
                    // only the first row is checked below.
                    Dictionary<string, string> iscrizioni = DB.DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI", "CODICE", "CONFERMA_ISCRIZIONE", "CODICE_FISCALE", codiceFiscale, false, "");
                    if (iscrizioni.Count > 0)
                    {
                        KeyValuePair<string, string> suff = System.Linq.Enumerable.First(iscrizioni);
                        // The value is compared as text in lower case, so a stored boolean
                        // rendered as "True" blocks the upload.
                        if (suff.Value.ToString().ToLower() == "true")
                        {
                            msg = "Attenzione: la domanda d'iscrizione è già stata confermata dal gestore del servizio. NON è possibile caricare l'allegato";
                            return Json(new
                            {
                                Esito = "KO",
                                Msg = msg
                            }, JsonRequestBehavior.AllowGet);
                        }
                    }

                    Boolean anno_next = false;
                    var pathAccess = "";
                    if (((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI")).ToString().Trim().ToLower() == "successivo")
                    {
                        anno_next = true;
                    }
                    if (anno_next == false)
                    {
                        pathAccess = (int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4)).ToString()) + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString();

                    }else
                        {
                        pathAccess = ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString() + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 2).ToString();

                    }


                    // Only Request.Files[0] is handled; any further files in the same request are
                    // ignored.
                    HttpPostedFileBase file = Request.Files[0];
                    // Path.GetFileName keeps only the final name, so a client that sends a full
                    // path does not create folders from it.
                    nomeFile = Path.GetFileName(file.FileName);
                    // Only the extension in the name is checked, without regard to case; the
                    // file's content is not inspected.
                    if (nomeFile.ToLower().EndsWith(".pdf") || nomeFile.ToLower().EndsWith(".jpg") || nomeFile.ToLower().EndsWith(".png"))
                    {
                        // The size must be above 0 and strictly under 5,000,000 bytes, so an empty
                        // file also gets the size message.
                        if (file != null && file.ContentLength > 0 && file.ContentLength < 5000000)
                        {
                            // The tax code becomes a folder name, so it is refused if it holds
                            // characters not allowed in file names (path separators among them),
                            // equals ".", or contains "..".
                            if (codiceFiscale.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || codiceFiscale == "." || codiceFiscale.Contains(".."))
                            {
                                return Json(new { Esito = "KO", Msg = "Errore nel caricamento" }, JsonRequestBehavior.AllowGet);
                            }
                            var pathString = Server.MapPath("~/Contenuto/Allegati/" + pathAccess + "/" + codiceFiscale + "/");

                            // CreateDirectory also creates the year folder if this is the first
                            // upload for that year.
                            if (!Directory.Exists(pathString))
                            {
                                Directory.CreateDirectory(pathString);
                            }
                            // The saved file keeps the client's file name, so uploading two files
                            // with the same name puts them at the same path.
                            var path = Path.Combine(pathString, nomeFile);
                            file.SaveAs(path);
                            msg = "Allegato caricato, ripetere operazione per allegare un altro file";
                            // On success the reply includes the server-side path as well as the
                            // file name.
                            return Json(new
                            {
                                Esito = "OK",
                                Msg = msg,
                                NomeFile = nomeFile,
                                pathFile = path
                            }, JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            msg = "Allegato NON caricato, il file deve avere una dimensione massima di 5 MB";
                            return Json(new
                            {
                                Esito = "KO",
                                Msg = msg
                            }, JsonRequestBehavior.AllowGet);

                        }
                    }
                    else
                    {
                        msg = "Allegato NON caricato, il file deve essere di tipo PDF, JPG o PNG";
                        return Json(new
                        {
                            Esito = "KO",
                            Msg = msg
                        }, JsonRequestBehavior.AllowGet);
                    }

                }
                else
                {
                    msg = "Nessun File selezionato, si prega di selezionare un file";
                    return Json(new
                    {
                        Esito = "KO",
                        Msg = msg
                    }, JsonRequestBehavior.AllowGet);
                }
            }
            catch
            {
                // Any exception, from the database lookups, the year parsing or the save, gives
                // this generic message.
                msg = "Errore nel caricamento";
                return Json(new
                {
                    Esito = "KO",
                    Msg = msg
                }, JsonRequestBehavior.AllowGet);


            }



        }

        /// <summary>
        /// Works like Upload, with the same checks, but saves into the Isee subfolder that the
        /// checkFileIsee methods read and that checkFileAllegato001 does not count.
        /// </summary>
        [HttpPost]
        public JsonResult UploadIsee001()
        {

            string msg = "";
            string nomeFile = "";
            // As in Upload, this is read outside the try block and upper-cased, and a missing
            // field throws.
            string codiceFiscale = Request.Form["codiceFiscale"].ToString().ToUpper();
            try
            {
                if (Request.Files.Count > 0)
                {
                    Dictionary<string, string> iscrizioni = DB.DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI", "CODICE", "CONFERMA_ISCRIZIONE", "CODICE_FISCALE", codiceFiscale, false, "");
                    if (iscrizioni.Count > 0)
                    {
                        // Only the first enrolment row for this tax code decides whether the
                        // upload is blocked.
                        KeyValuePair<string, string> suff = System.Linq.Enumerable.First(iscrizioni);
                        if (suff.Value.ToString().ToLower() == "true")
                        {
                            msg = "Attenzione: la domanda d'iscrizione è già stata confermata dal gestore del servizio. NON è possibile caricare l'allegato";
                            return Json(new
                            {
                                Esito = "KO",
                                Msg = msg
                            }, JsonRequestBehavior.AllowGet);
                        }
                    }

                    Boolean anno_next = false;
                    var pathAccess = "";
                    if (((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI")).ToString().Trim().ToLower() == "successivo")
                    {
                        anno_next = true;
                    }
                    if (anno_next == false)
                    {
                        pathAccess = (int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4)).ToString()) + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString();

                    }
                    else
                    {
                        pathAccess = ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 1).ToString() + "-" + ((int.Parse(((String)DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO")).ToString().Substring(0, 4))) + 2).ToString();

                    }

                    HttpPostedFileBase file = Request.Files[0];
                    nomeFile = Path.GetFileName(file.FileName);
                    if (nomeFile.ToLower().EndsWith(".pdf") || nomeFile.ToLower().EndsWith(".jpg") || nomeFile.ToLower().EndsWith(".png"))
                    {
                        if (file != null && file.ContentLength > 0 && file.ContentLength < 5000000)
                        {

                            if (codiceFiscale.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || codiceFiscale == "." || codiceFiscale.Contains(".."))
                            {
                                return Json(new { Esito = "KO", Msg = "Errore nel caricamento" }, JsonRequestBehavior.AllowGet);
                            }
                            // The only difference from Upload is the Isee subfolder added to the
                            // path.
                            var pathString = Server.MapPath("~/Contenuto/Allegati/" + pathAccess + "/" + codiceFiscale + "/Isee/");
                            if (!Directory.Exists(pathString))
                            {
                                // Creates the tax-code folder and the Isee folder together if
                                // either one is missing.
                                Directory.CreateDirectory(pathString);
                            }
                            var path = Path.Combine(pathString, nomeFile);
                            file.SaveAs(path);
                            msg = "Allegato caricato, ripetere operazione per allegare un altro file";
                            return Json(new
                            {
                                Esito = "OK",
                                Msg = msg,
                                NomeFile = nomeFile,
                                pathFile = path
                            }, JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            msg = "Allegato NON caricato, il file deve avere una dimensione massima di 5 MB";
                            return Json(new
                            {
                                Esito = "KO",
                                Msg = msg
                            }, JsonRequestBehavior.AllowGet);

                        }
                    }
                    else
                    {
                        msg = "Allegato NON caricato, il file deve essere di tipo PDF, JPG o PNG";
                        return Json(new
                        {
                            Esito = "KO",
                            Msg = msg
                        }, JsonRequestBehavior.AllowGet);
                    }

                }
                else
                {
                    msg = "Nessun File selezionato, si prega di selezionare un file";
                    return Json(new
                    {
                        Esito = "KO",
                        Msg = msg
                    }, JsonRequestBehavior.AllowGet);
                }
            }
            catch
            {
                // Every exception inside the try block ends with this generic KO reply.
                msg = "Errore nel caricamento";
                return Json(new
                {
                    Esito = "KO",
                    Msg = msg
                }, JsonRequestBehavior.AllowGet);


            }



        }
    }
}
