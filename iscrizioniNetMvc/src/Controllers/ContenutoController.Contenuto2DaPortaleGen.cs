/*
 * Builds the enrolment form for someone who arrives from the general portal with a tax code, a
 * hash and user and payer codes. The hash is checked against the stored password and a secret key.
 * A matching pre-prepared enrolment may be deleted, and system settings then decide whether
 * enrolment is open. A payer already found in the enrolment records is redirected to Contenuto2
 * with a new hash. Otherwise a ContenutoModels is filled one module at a time, each switched on by
 * ConfigurationHelper.activeModules and loaded from the user and payer records. The access is
 * counted in SN_ACCESSI and the Contenuto view is rendered.
 */
using iscrizioniNetMvc.App_Start;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Models;
using iscrizioniNetMvc.Utility;
using School.Net.DB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DBTabellaSistema = School.Net.DB.DBTabellaSistema;
using DBSNUtenti = iscrizioniNetMvc.DB.DBSNUtenti;
using DBGnc = School.Net.DB.DBGnc;

namespace iscrizioniNetMvc.Controllers
{
    public partial class ContenutoController : Controller
    {

        /// <summary>
        /// Every failed precondition ends in a RedirectToAction to the login controller, and only
        /// the full path returns a view. codiceutenteD and codicepaganteD arrive as strings. They
        /// are used as strings for the password and module lookups and parsed to int later for the
        /// lookups that need numbers. daSPIDportaleGen defaults to "0" and is only logged and
        /// passed on in the Contenuto2 redirect.
        /// </summary>
        public ActionResult Contenuto2DaPortaleGen(string codiceFiscale, string hash, string codiceutenteD, string codicepaganteD, string daSPIDportaleGen = "0")
        {
            Logger.writeLog("Entrato in Contenuto2DaPortaleGen");

            // The current PATH_ISCRIZIONI value is read before the next line overwrites it, so
            // pathOld holds the value from before this request.
            var pathOld = DBTabellaSistema.GetDatoByClasse("PATH_ISCRIZIONI");

            // The setting is written through the iscrizioniNetMvc.DB class, while the reads in
            // this method go through the aliased DBTabellaSistema. Every call stores the physical
            // root of the application, as returned by Server.MapPath("~/"), into PATH_ISCRIZIONI.
            iscrizioniNetMvc.DB.DBTabellaSistema.SetDatoByClasse("PATH_ISCRIZIONI", Server.MapPath(@"~/"));

            // Called with null before any validation, so it runs on every request to this action,
            // including requests that are later redirected back to login.
            School.Net.DB.DBGnc.BloccoPasswordSpidAttivo(null);

            // Both session flags are reset on each entry from the portal, so no state from an
            // earlier form session carries into this one.
            Session["salvataggio_effettuato"] = "false";
            Session["permetti_avanti"] = "true";
            // Stays empty until the hash is verified and no existing payer is found; from then on
            // it holds "true" for the rest of the method.
            string nuovo_utente = "";

            // The cleanup runs only when the tax code is already in the enrolment tables and the
            // hash matches. The hash is the MD5 of the upper-cased tax code, "&", the Base64 of
            // the stored password and "&", then the secret key. A link with a wrong hash can
            // therefore never trigger the deletes below.
            if (DBSNLogin.ispresenteInIscrizioni(codiceFiscale) && GenericHelper.GetMd5Hash(String.Format("{0}&{1}&{2}", codiceFiscale?.ToUpper(), Encoder.EncodeBase64(DBSNLogin.getPasswordSn(codiceutenteD, codicepaganteD)), ConfigurationHelper.ChiaveSegreta)) == hash)
            {
                // Only an enrolment whose SALVATAGGIO_ISCRIZIONE equals "PREDISPOSTO" is removed.
                // Any other saved state leaves the records untouched.
                if (DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "SALVATAGGIO_ISCRIZIONE", "CODICE_FISCALE", codiceFiscale, "") == "PREDISPOSTO")
                {
                    // The user code is read first, and the payer code is then looked up through
                    // that user code. Both lookups must finish before the DELETE statements,
                    // because once the SN_ISCRIZIONI_UTENTI row is gone the R_PAGANTE value can no
                    // longer be read.
                    string codiceUt = DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "CODICE", "CODICE_FISCALE", codiceFiscale, "");

                    string codicePAG = DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "R_PAGANTE", "CODICE", codiceUt, "");

                    // The three deletes remove the user row, its payer row and the user's service
                    // rows. The codes come straight from the database reads above and are
                    // concatenated into the statements.
                    DBGNC.ExecuteSQL("DELETE SN_ISCRIZIONI_UTENTI WHERE CODICE = " + codiceUt);
                    DBGNC.ExecuteSQL("DELETE SN_ISCRIZIONI_PAGANTI WHERE CODICE = " + codicePAG);
                    DBGNC.ExecuteSQL("DELETE SN_ISCRIZIONI_UTENTI_SERVIZI WHERE R_UTENTE = " + codiceUt);
                }
            }

            // The five settings read here drive the chain of availability checks below.
            // ISCRIZIONE_NET set to "0" turns enrolment off entirely.
            string connessioneSchoolNet = DBTabellaSistema.GetDatoByClasse("ISCRIZIONE_NET").ToString().Trim();
            string data_inizio_iscrizione = DBTabellaSistema.GetDatoByClasse("DATA_INIZIO_ISCRIZIONI").ToString().Trim();
            string data_fine_iscrizione = DBTabellaSistema.GetDatoByClasse("DATA_FINE_ISCRIZIONI").ToString().Trim();
            // Builds the school-year label from the first four characters of ANNO_SCOLASTICO
            // parsed as an integer Y, giving "Y-(Y+1)". ANNO_SCOLASTICO must therefore start with
            // four digits, or int.Parse throws. The label is later used as a folder name for
            // attachments.
            string annoScolastico = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)).ToString() + "-" + (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString();
            // When ANNO_SCOLASTICO_ISCRIZIONI is "successivo", compared after trimming and
            // lower-casing, the label moves forward one year to "(Y+1)-(Y+2)". The files are then
            // looked up under the following year's folder.
            if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
            {
                annoScolastico = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() + "-" + (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
            }

            // Replacing dots with colons lets a time written with dots be parsed as hours and
            // minutes when Convert.ToDateTime reads this value in the contract check below.
            string dataFineContratto = DBTabellaSistema.GetDatoByClasse("DATA_FINE_CONTRATTO_ISCRIZIONI").ToString().Replace(@".", @":");

            DateTime startDate = new DateTime();
            DateTime endDate = new DateTime();


            // A start date that cannot be parsed becomes DateTime.MinValue, so it never blocks on
            // its own. An empty start date is still rejected by the explicit blank check further
            // down, so this fallback only matters for non-empty text that cannot be parsed.
            try
            {
                startDate = Convert.ToDateTime(data_inizio_iscrizione);
            }
            catch
            {
                startDate = DateTime.MinValue;
            }

            // An end date that cannot be parsed becomes DateTime.MaxValue and is treated as having
            // no end. As with the start date, a blank value is caught separately by the blank
            // check.
            try
            {
                endDate = Convert.ToDateTime(data_fine_iscrizione);
            }
            catch
            {
                endDate = DateTime.MaxValue;
            }


            // The checks run in a fixed order and the first one that fails returns. Every failure
            // shows the same "not yet active" message, so the user cannot tell which condition
            // failed. The order is: service switched off, contract expired, dates missing, start
            // in the future, end in the past.
            if (connessioneSchoolNet == "0")
            {
                return RedirectToAction("Login2", "Login", new
                {
                    messaggio = "Le iscrizioni non sono ancora attive, contattare il gestore del servizio."
                });
            }
            else if (Convert.ToDateTime(dataFineContratto).Date < DateTime.Now.Date)
            {
                return RedirectToAction("Login2", "Login", new
                {
                    messaggio = "Le iscrizioni non sono ancora attive, contattare il gestore del servizio."
                });
            }
            else if (data_inizio_iscrizione.Trim() == "" || data_fine_iscrizione.Trim() == "")
            {
                return RedirectToAction("Login2", "Login", new
                {
                    messaggio = "Le iscrizioni non sono ancora attive, contattare il gestore del servizio."
                });
            }
            else if (startDate > DateTime.Now)
            {
                return RedirectToAction("Login2", "Login", new
                {
                    messaggio = "Le iscrizioni non sono ancora attive, contattare il gestore del servizio."
                });
            }
            else if (endDate < DateTime.Now)
            {
                return RedirectToAction("Login2", "Login", new
                {
                    messaggio = "Le iscrizioni non sono ancora attive, contattare il gestore del servizio."
                });
            }
            else
            {
                // Upper-casing here means the tax code used in compareHash, in the session and in
                // every folder path below is the upper-case form. A hash built from a lower-case
                // code does not match.
                if (codiceFiscale != null)
                    codiceFiscale = codiceFiscale.ToUpper();

                // A blank tax code does not stop the flow; it only sets CF_RINNOVO_MANCANTE to
                // "1". The redirect branch for an existing payer resets this flag to "0".
                if (codiceFiscale.Trim() == "")
                {
                    Session["CF_RINNOVO_MANCANTE"] = "1";
                }

                // The stored password for this user and payer pair is fetched a second time, now
                // to recompute the hash after the tax code has been upper-cased.
                string originalPass = DBSNLogin.getPasswordSn(codiceutenteD, codicepaganteD);


                Logger.writeLog(string.Format("daSPID = {0}", daSPIDportaleGen));

                Logger.writeLog(string.Format("codiceFiscale = {0}", codiceFiscale));

                // Same format as the cleanup check above: MD5 of "CF&Base64(password)&secret". The
                // incoming hash must equal this value exactly, otherwise the final else sends the
                // user back to plain login.
                String compareHash = GenericHelper.GetMd5Hash(String.Format("{0}&{1}&{2}", codiceFiscale, Encoder.EncodeBase64(originalPass), ConfigurationHelper.ChiaveSegreta));

                string privaParola = "********";

                // Only the outcome of the comparison is logged, not the hash values themselves.
                Logger.writeLog(string.Format("hash verificato: {0}", compareHash == hash));

                if (compareHash == hash)
                {
                    // Applies only when the configured NOME_DB contains a specific substring and
                    // getIscrittoUtente returns "a" for this tax code. The user is then sent back
                    // with a message that enrolment is already active for next year.
                    if (((string)DBTabellaSistema.GetDatoByClasse("NOME_DB")).Trim().ToLower().Contains("talmelix") && DBSNUtenti.getIscrittoUtente(codiceFiscale) == "a")
                    {

                        return RedirectToAction("Login2", "Login", new
                        {
                            messaggio = "L'iscrizione risulta già attiva per il prossimo anno scolastico, per ulteriori informazioni contattare il comune."
                        });
                    }
                    // Returns the payer's tax code when this user already has a payer in the
                    // enrolment records, or an empty string otherwise. In that case the form is
                    // not built here.
                    string cFPaganteCheck = DBSNLogin.ispresenteInIscrizioniGetCF(codiceutenteD, true);
                    if (cFPaganteCheck != "")
                    {
                        // The password is taken from the enrolment records by the payer's tax
                        // code, not from the codes in the link. It is then Base64-encoded so the
                        // new hash follows the same "CF&Base64(password)&secret" format as the
                        // check above.
                        privaParola = DBSNLogin.getPasswordSnIscrizioni(cFPaganteCheck); // pagante
                        privaParola = Encoder.EncodeBase64(privaParola);
                        compareHash = GenericHelper.GetMd5Hash(String.Format("{0}&{1}&{2}", cFPaganteCheck.ToUpper(), privaParola, ConfigurationHelper.ChiaveSegreta));
                        Session["CF_RINNOVO_MANCANTE"] = "0";
                        // The redirect carries the payer's tax code, the fresh hash and
                        // nuovoUtente "false", and forwards daSPIDportaleGen unchanged.
                        return RedirectToAction("Contenuto2", "Contenuto", new
                        {
                            codiceFiscale = cFPaganteCheck,
                            nuovoUtente = "false",
                            hash = compareHash,
                            daSPIDportaleGen = daSPIDportaleGen
                        });
                    }

                    // From here on nuovo_utente is always "true". Every later test for "false"
                    // takes its new-user branch in this action.
                    nuovo_utente = "true";

                    // Both the Portale and the Servizi module groups must be active. If either one
                    // is off, the user is redirected with a configuration error message before any
                    // model is built.
                    if (!ConfigurationHelper.activeGroupModules((int)ModuliGroup.Portale) || !ConfigurationHelper.activeGroupModules((int)ModuliGroup.Servizi))
                    {
                        return RedirectToAction("Login2", "Login", new
                        {
                            messaggio = "Moduli non attivati correttamente, contattare il gestore del servizio."
                        });
                    }
                    // Both codes must be numeric strings, or int.Parse throws a FormatException.
                    // The integer forms feed the lookups for delegates, services, school and
                    // balances. The string forms keep feeding the PGC loaders for payer and user.
                    int codiceUtente = int.Parse(codiceutenteD);
                    int codicePagante = int.Parse(codicepaganteD);

                    ContenutoModels contenuto = new ContenutoModels();
                    contenuto.daPortaleGen = "1";
                    // "inline" fits the CSS display keywords used across this model. The
                    // CUSTOMER001 block compares against it to decide the locked flag.
                    contenuto.displaySalva = "inline";
                    contenuto.comune = ((string)DBTabellaSistema.GetDatoByClasse("COMUNE")).Trim();
                    string TipologiaSchoolNet = ((string)DBTabellaSistema.GetDatoByClasse("TIPOLOGIA_SCHOOLNET")).Trim().ToLower();
                    contenuto.tipologiaSchoolNet = TipologiaSchoolNet;
                    contenuto.codiceFiscale = codiceFiscale;
                    contenuto.nuovoUtente = nuovo_utente;

                    // The same province list is loaded twice, once for birth province and once for
                    // residence province, so the two dropdowns get separate dictionaries.
                    contenuto.selectProvinciaNascita = DBSuperManager.GetProvinceDictionary();
                    contenuto.selectProvincia = DBSuperManager.GetProvinceDictionary();

                    contenuto.selectCittadinanza = DBSuperManager.GetStatiDictionaryCompleto();
                    // Service phrases are read from SN_FRASI_SERVIZI, filtered on isVisible and
                    // sorted by R_SERVIZIO.
                    contenuto.collapseFrasiServizi = DBGNC.getSomeRowsFromTable("SN_FRASI_SERVIZI", "R_SERVIZIO", "TESTO", "isVisible", true, false, "R_SERVIZIO ASC");

                    // With ATTIVA_SCELTA_FASCE_ISCRIZIONI set to "1", every visible bracket is
                    // listed. Otherwise only brackets with IMPORTO above zero are shown. Either
                    // way the label is built in SQL as "DESCRIZIONE - Importo pasto €amount Da
                    // ISEE € from a ISEE € to", and null amounts appear as 0.
                    if (((string)DBTabellaSistema.GetDatoByClasse("ATTIVA_SCELTA_FASCE_ISCRIZIONI")).ToString() == "1")
                    {
                        contenuto.selectFasce = DBGNC.getSomeRowsFromTableWhere("SN_FASCE", "CODICE", "DESCRIZIONE +' - Importo pasto €' + CAST(ISNULL(IMPORTO,0) AS NVARCHAR) + ' Da ISEE € '+  CAST(ISNULL(DA_ISEE,0) AS NVARCHAR) + ' a ISEE € '+  CAST(ISNULL(A_ISEE,0) AS NVARCHAR) ", "IsVisible=1", false, "descrizione asc");
                    }
                    else
                    {
                        contenuto.selectFasce = DBGNC.getSomeRowsFromTableWhere("SN_FASCE", "CODICE", "DESCRIZIONE +' - Importo pasto €' + CAST(ISNULL(IMPORTO,0) AS NVARCHAR) + ' Da ISEE € '+  CAST(ISNULL(DA_ISEE,0) AS NVARCHAR) + ' a ISEE € '+  CAST(ISNULL(A_ISEE,0) AS NVARCHAR) ", "IMPORTO>0", false, "descrizione asc");
                    }
                    // Schools flagged with NASCONDI_IN_PORTALE_ISCRIZIONI are left out. A null
                    // flag is treated as 0, so the school is shown.
                    contenuto.selectScuole = DBGNC.getSomeRowsFromTableWhere("SN_SCUOLE", "CODICE", "DESCRIZIONE", "isnull(NASCONDI_IN_PORTALE_ISCRIZIONI,0) = 0", false, " CODICE ASC");
                    contenuto.selectDiete = DBSNUtenti.GetDiete();

                    // A fresh status model is created first, so moduloStatoIscrizione is never
                    // null even when only moduloAttivo is set below.
                    contenuto.moduloStatoIscrizione = new ModuloStatoIscrizioneModels();

                    // With nuovo_utente set to "true" above, this action takes the else branch and
                    // only sets the status panel's moduloAttivo to "none".
                    if (nuovo_utente.ToLower() == "false")
                    {
                        contenuto.moduloStatoIscrizione = GenericHelper.getModuloStatoIscrizioneModels(codiceFiscale);
                        if (((string)DBTabellaSistema.GetDatoByClasse("ATTIVA_PROTOCOLLAZIONE_DOCUMENTI_AUTOMATICA")).ToString() == "1")
                        {
                            // Each of the two lookups takes the newest row (top 1, ordered by
                            // CREATED_AT desc) for the user code and R_OPERAZIONE = 6, reading the
                            // protocol number and then its date.
                            contenuto.moduloStatoIscrizione.NumeroProtocollo = DBGNC.getValoreCampoWhere("SN_PROTOCOLLO_DOCUMENTI", "top 1 CODICE_PROTOCOLLO", $"R_UTENTE = {DBSNUtenti.getCodiceUtente(codiceFiscale)} AND R_OPERAZIONE = 6", "CREATED_AT desc");
                            contenuto.moduloStatoIscrizione.DataProtocollo = DBGNC.getValoreCampoWhere("SN_PROTOCOLLO_DOCUMENTI", "top 1 DATA_PROTOCOLLO", $"R_UTENTE = {DBSNUtenti.getCodiceUtente(codiceFiscale)} AND R_OPERAZIONE = 6", "CREATED_AT desc");
                        }
                    }
                    else
                    {
                        contenuto.moduloStatoIscrizione.moduloAttivo = "none";
                    }
                    // Each module below follows one pattern. A new model is created; if
                    // ConfigurationHelper.activeModules reports the code active, it is loaded or
                    // filled and moduloAttivo is set to "block", otherwise "none". The model is
                    // then assigned to contenuto, so every module property is set whether the
                    // module is active or not.
                    ModuloPAGANT001Models moduloPAGANT001 = new ModuloPAGANT001Models();

                    if (ConfigurationHelper.activeModules("PAGANT001"))
                    {
                        // The payer data is loaded from codicepaganteD. The town dropdowns are
                        // filled only when the loaded record has a province, so a payer without a
                        // birth or residence province leaves that list unset.
                        moduloPAGANT001 = DBSNPaganti.getModuloPAGANT001ModelsPGC(codicepaganteD);
                        if (moduloPAGANT001.provinciaNascita != null && moduloPAGANT001.provinciaNascita != "")
                        {
                            contenuto.selectLuogoNascitaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloPAGANT001.provinciaNascita,
                                EscludiFrazioni = true
                            });
                        }
                        if (moduloPAGANT001.provincia != null && moduloPAGANT001.provincia != "")
                        {

                            contenuto.selectCittaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloPAGANT001.provincia,
                                EscludiFrazioni = true
                            });
                        }
                        // CODICE is overwritten with the integer payer code from the link.
                        // bloccaCampi is set only by this payer module, and bloccaCFNIPG becomes
                        // "1" only when the loaded record already has a tax code.
                        moduloPAGANT001.moduloAttivo = "block";
                        moduloPAGANT001.CODICE = codicePagante;
                        moduloPAGANT001.bloccaCampi = "1";
                        if (!string.IsNullOrEmpty(moduloPAGANT001.codiceFiscale))
                        {
                            moduloPAGANT001.bloccaCFNIPG = "1";
                        }
                        // moduloPagAttivo records which payer module is in use. PAGANT002 and
                        // PAGANT004 below overwrite it, so with several active the last one wins;
                        // for example, with 001 and 004 on it ends as "PAGANT004".
                        contenuto.moduloPagAttivo = "PAGANT001";
                    }
                    else
                    {
                        moduloPAGANT001.moduloAttivo = "none";
                        moduloPAGANT001.bloccaCampi = "0";
                    }
                    contenuto.moduloPAGANT001 = moduloPAGANT001;


                    ModuloPAGANT002Models moduloPAGANT002 = new ModuloPAGANT002Models();

                    if (ConfigurationHelper.activeModules("PAGANT002"))
                    {
                        // Fills the same selectLuogoNascitaPagante and selectCittaPagante
                        // properties as PAGANT001. When both modules are active and have
                        // provinces, these lists replace the earlier ones.
                        moduloPAGANT002 = DBSNPaganti.getModuloPAGANT002ModelsPGC(codicepaganteD);

                        if (moduloPAGANT002.provinciaNascita != null && moduloPAGANT002.provinciaNascita != "")
                        {
                            contenuto.selectLuogoNascitaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloPAGANT002.provinciaNascita,
                                EscludiFrazioni = true
                            });
                        }
                        if (moduloPAGANT002.provincia != null && moduloPAGANT002.provincia != "")
                        {
                            contenuto.selectCittaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloPAGANT002.provincia,
                                EscludiFrazioni = true
                            });
                        }
                        moduloPAGANT002.moduloAttivo = "block";
                        moduloPAGANT002.CODICE = codicePagante;
                        if (!string.IsNullOrEmpty(moduloPAGANT002.codiceFiscale))
                        {
                            moduloPAGANT002.bloccaCFNIPG = "1";
                        }
                        contenuto.moduloPagAttivo = "PAGANT002";
                    }
                    else
                    {
                        moduloPAGANT002.moduloAttivo = "none";
                    }

                    contenuto.moduloPAGANT002 = moduloPAGANT002;

                    ModuloPAGANT004Models moduloPAGANT004 = new ModuloPAGANT004Models();

                    if (ConfigurationHelper.activeModules("PAGANT004"))
                    {
                        // The last payer loader in the sequence. Its town lists and its
                        // moduloPagAttivo value take precedence over PAGANT001 and PAGANT002
                        // whenever it is active.
                        moduloPAGANT004 = DBSNPaganti.getModuloPAGANT004ModelsPGC(codicepaganteD);
                        if (moduloPAGANT004.provinciaNascita != null && moduloPAGANT004.provinciaNascita != "")
                        {
                            contenuto.selectLuogoNascitaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloPAGANT004.provinciaNascita,
                                EscludiFrazioni = true
                            });
                        }
                        if (moduloPAGANT004.provincia != null && moduloPAGANT004.provincia != "")
                        {
                            contenuto.selectCittaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloPAGANT004.provincia,
                                EscludiFrazioni = true
                            });
                        }
                        moduloPAGANT004.moduloAttivo = "block";
                        moduloPAGANT004.CODICE = codicePagante;
                        if (!string.IsNullOrEmpty(moduloPAGANT004.codiceFiscale))
                        {
                            moduloPAGANT004.bloccaCFNIPG = "1";
                        }
                        contenuto.moduloPagAttivo = "PAGANT004";
                    }
                    else
                    {
                        moduloPAGANT004.moduloAttivo = "none";
                    }

                    contenuto.moduloPAGANT004 = moduloPAGANT004;

                    ModuloUTENTE001Models moduloUTENTE001 = new ModuloUTENTE001Models();

                    if (ConfigurationHelper.activeModules("UTENTE001"))
                    {
                        // The UTENTE modules load the child's data from codiceutenteD, and each
                        // writes the shared selectLuogoNascita and selectCitta. With several
                        // active, the later module in the order 001 to 005 replaces the lists from
                        // earlier ones.
                        moduloUTENTE001 = DBSNUtenti.getModuloUTENTE001ModelsPGC(codiceutenteD);
                        if (moduloUTENTE001.provinciaNascita != null && moduloUTENTE001.provinciaNascita != "")
                        {
                            contenuto.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloUTENTE001.provinciaNascita,
                                EscludiFrazioni = true
                            });
                        }
                        if (moduloUTENTE001.provincia != null && moduloUTENTE001.provincia != "")
                        {
                            contenuto.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloUTENTE001.provincia,
                                EscludiFrazioni = true
                            });
                        }
                        moduloUTENTE001.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloUTENTE001.moduloAttivo = "none";
                    }

                    contenuto.moduloUTENTE001 = moduloUTENTE001;

                    ModuloUTENTE002Models moduloUTENTE002 = new ModuloUTENTE002Models();

                    if (ConfigurationHelper.activeModules("UTENTE002"))
                    {
                        // Here moduloAttivo is set right after loading, before the town lists. In
                        // 001, 004 and 005 it is set after them; the result is the same either
                        // way.
                        moduloUTENTE002 = DBSNUtenti.getModuloUTENTE002ModelsPGC(codiceutenteD);
                        moduloUTENTE002.moduloAttivo = "block";
                        if (moduloUTENTE002.provinciaNascita != null && moduloUTENTE002.provinciaNascita != "")
                        {
                            contenuto.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloUTENTE002.provinciaNascita,
                                EscludiFrazioni = true
                            });
                        }
                        if (moduloUTENTE002.provincia != null && moduloUTENTE002.provincia != "")
                        {
                            contenuto.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloUTENTE002.provincia,
                                EscludiFrazioni = true
                            });
                        }
                    }
                    else
                    {
                        moduloUTENTE002.moduloAttivo = "none";
                    }
                    contenuto.moduloUTENTE002 = moduloUTENTE002;

                    ModuloUTENTE003Models moduloUTENTE003 = new ModuloUTENTE003Models();

                    if (ConfigurationHelper.activeModules("UTENTE003"))
                    {
                        moduloUTENTE003 = DBSNUtenti.getModuloUTENTE003ModelsPGC(codiceutenteD);
                        moduloUTENTE003.moduloAttivo = "block";

                        if (moduloUTENTE003.provinciaNascita != null && moduloUTENTE003.provinciaNascita != "")
                        {
                            contenuto.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloUTENTE003.provinciaNascita,
                                EscludiFrazioni = true
                            });
                        }
                        if (moduloUTENTE003.provincia != null && moduloUTENTE003.provincia != "")
                        {
                            contenuto.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloUTENTE003.provincia,
                                EscludiFrazioni = true
                            });
                        }
                    }
                    else
                    {
                        moduloUTENTE003.moduloAttivo = "none";
                    }
                    contenuto.moduloUTENTE003 = moduloUTENTE003;

                    ModuloUTENTE004Models moduloUTENTE004 = new ModuloUTENTE004Models();
                    if (ConfigurationHelper.activeModules("UTENTE004"))
                    {
                        moduloUTENTE004 = DBSNUtenti.getModuloUTENTE004ModelsPGC(codiceutenteD);
                        if (moduloUTENTE004.provinciaNascita != null && moduloUTENTE004.provinciaNascita != "")
                        {
                            contenuto.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloUTENTE004.provinciaNascita,
                                EscludiFrazioni = true
                            });
                        }
                        if (moduloUTENTE004.provincia != null && moduloUTENTE004.provincia != "")
                        {
                            contenuto.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloUTENTE004.provincia,
                                EscludiFrazioni = true
                            });
                        }
                        moduloUTENTE004.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloUTENTE004.moduloAttivo = "none";
                    }
                    contenuto.moduloUTENTE004 = moduloUTENTE004;

                    ModuloUTENTE005Models moduloUTENTE005 = new ModuloUTENTE005Models();
                    if (ConfigurationHelper.activeModules("UTENTE005"))
                    {
                        // The last user loader, so its province-based lists are the ones left in
                        // contenuto when several user modules are active.
                        moduloUTENTE005 = DBSNUtenti.getModuloUTENTE005ModelsPGC(codiceutenteD);
                        if (moduloUTENTE005.provinciaNascita != null && moduloUTENTE005.provinciaNascita != "")
                        {
                            contenuto.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloUTENTE005.provinciaNascita,
                                EscludiFrazioni = true
                            });
                        }
                        if (moduloUTENTE005.provincia != null && moduloUTENTE005.provincia != "")
                        {
                            contenuto.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest()
                            {
                                Provincia = moduloUTENTE005.provincia,
                                EscludiFrazioni = true
                            });
                        }
                        moduloUTENTE005.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloUTENTE005.moduloAttivo = "none";
                    }
                    contenuto.moduloUTENTE005 = moduloUTENTE005;

                    var moduloDELEGATIACCESSO001 = new ModuloDELEGATIACCESSO001Models();
                    if (ConfigurationHelper.activeModules("DELEGATIACCESSO001"))
                    {
                        // Delegates are loaded with both the integer payer and user codes. When
                        // the module is off DelegatiAccesso is never assigned, which is why the
                        // date conversion near the end uses ?. on it.
                        moduloDELEGATIACCESSO001.DelegatiAccesso = DBSNDelegatiAccesso.getDelegatiAccessoPGC(codicePagante, codiceUtente);
                        moduloDELEGATIACCESSO001.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloDELEGATIACCESSO001.moduloAttivo = "none";
                    }
                    contenuto.moduloDELEGATIACCESSO001 = moduloDELEGATIACCESSO001;

                    var moduloSPUNTE001 = new ModuloSPUNTE001Models();
                    if (ConfigurationHelper.activeModules("SPUNTE001"))
                    {
                        // Both flags start unchecked for a new form.
                        moduloSPUNTE001.moduloAttivo = "block";
                        moduloSPUNTE001.iscritto40 = false;
                        moduloSPUNTE001.handicap = false;
                    }
                    else
                    {
                        moduloSPUNTE001.moduloAttivo = "none";
                    }
                    contenuto.moduloSPUNTE001 = moduloSPUNTE001;

                    ModuloLAVORO001Models moduloLAVORO001 = new ModuloLAVORO001Models();

                    if (ConfigurationHelper.activeModules("LAVORO001"))
                    {
                        // The four parent work and hours fields start as empty strings rather than
                        // null.
                        moduloLAVORO001.moduloAttivo = "block";
                        moduloLAVORO001.madreLavoro = "";
                        moduloLAVORO001.padreOrario = "";
                        moduloLAVORO001.madreOrario = "";
                        moduloLAVORO001.padreLavoro = "";
                    }
                    else
                    {
                        moduloLAVORO001.moduloAttivo = "none";
                    }
                    contenuto.moduloLAVORO001 = moduloLAVORO001;

                    ModuloFIGLI001Models moduloFIGLI001 = new ModuloFIGLI001Models();

                    if (ConfigurationHelper.activeModules("FIGLI001"))
                    {
                        moduloFIGLI001.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloFIGLI001.moduloAttivo = "none";
                    }
                    contenuto.moduloFIGLI001 = moduloFIGLI001;

                    ModuloTRASPORTO001Models moduloTRASPORTO001 = new ModuloTRASPORTO001Models();
                    if (ConfigurationHelper.activeModules("TRASPORTO001"))
                    {
                        // CanAddBusStop decides only whether the add-stop control is shown. The
                        // stop list itself always comes from sn_fermate_trasporto rows with
                        // VISIBILE_PORTALE_ISCRIZIONI = 1, sorted by description.
                        if (ConfigurationHelper.CanAddBusStop)
                        {
                            moduloTRASPORTO001.addBusStop = "block";
                        }
                        else
                        {
                            moduloTRASPORTO001.addBusStop = "none";
                        }

                        moduloTRASPORTO001.moduloAttivo = "block";
                        moduloTRASPORTO001.elencoFermate = DBGNC.getSomeRowsFromTableWhere("sn_fermate_trasporto", "ID", "DESCRIZIONE", "VISIBILE_PORTALE_ISCRIZIONI = 1", false, "DESCRIZIONE ASC");
                    }
                    else
                    {
                        moduloTRASPORTO001.moduloAttivo = "none";
                    }
                    contenuto.moduloTRASPORTO001 = moduloTRASPORTO001;

                    ModuloTRASPORTO002Models moduloTRASPORTO002 = new ModuloTRASPORTO002Models();
                    if (ConfigurationHelper.activeModules("TRASPORTO002"))
                    {
                        // Same setup as TRASPORTO001, with its own copy of the stop list.
                        if (ConfigurationHelper.CanAddBusStop)
                        {
                            moduloTRASPORTO002.addBusStop = "block";
                        }
                        else
                        {
                            moduloTRASPORTO002.addBusStop = "none";
                        }

                        moduloTRASPORTO002.moduloAttivo = "block";
                        moduloTRASPORTO002.elencoFermate = DBGNC.getSomeRowsFromTableWhere("sn_fermate_trasporto", "ID", "DESCRIZIONE", "VISIBILE_PORTALE_ISCRIZIONI = 1", false, "DESCRIZIONE ASC");
                    }
                    else
                    {
                        moduloTRASPORTO002.moduloAttivo = "none";
                    }
                    contenuto.moduloTRASPORTO002 = moduloTRASPORTO002;

                    ModuloGIORNI001Models moduloGIORNI001 = new ModuloGIORNI001Models();
                    if (ConfigurationHelper.activeModules("GIORNI001"))
                    {
                        // For GIORNI001 every weekday from Monday to Friday starts unticked.
                        moduloGIORNI001.moduloAttivo = "block";
                        moduloGIORNI001.LU = false;
                        moduloGIORNI001.MA = false;
                        moduloGIORNI001.ME = false;
                        moduloGIORNI001.GI = false;
                        moduloGIORNI001.VE = false;
                    }
                    else
                    {
                        moduloGIORNI001.moduloAttivo = "none";
                    }
                    contenuto.moduloGIORNI001 = moduloGIORNI001;

                    // GIORNI002 uses the ModuloGIORNI001Models type too. For a new user every
                    // weekday starts ticked, the reverse of GIORNI001. The getGiorniRientro path
                    // reads existing return days by tax code and does not set moduloAttivo here.
                    ModuloGIORNI001Models moduloGIORNI002 = new ModuloGIORNI001Models();
                    if (ConfigurationHelper.activeModules("GIORNI002"))
                    {
                        if (nuovo_utente.ToLower() == "false")
                        {
                            moduloGIORNI002 = DBSNUtenti.getGiorniRientro(codiceFiscale);
                        }
                        else
                        {
                            moduloGIORNI002.moduloAttivo = "block";
                            moduloGIORNI002.LU = true;
                            moduloGIORNI002.MA = true;
                            moduloGIORNI002.ME = true;
                            moduloGIORNI002.GI = true;
                            moduloGIORNI002.VE = true;
                        }
                    }
                    else
                    {
                        moduloGIORNI002.moduloAttivo = "none";
                    }
                    contenuto.moduloGIORNI002 = moduloGIORNI002;

                    ModuloDIETA001Models moduloDIETA001 = new ModuloDIETA001Models();

                    if (ConfigurationHelper.activeModules("DIETA001"))
                    {
                        moduloDIETA001.moduloAttivo = "block";
                        moduloDIETA001.dieta = "false";
                        // The text is taken from TESTO_MODULO_DIETA2_ISCRIZIONI and decoded only
                        // when it is non-empty and Encoder.IsBase64String accepts it. Plain text
                        // passes through unchanged.
                        moduloDIETA001.testo = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_DIETA2_ISCRIZIONI")).ToString();
                        if (!String.IsNullOrEmpty(moduloDIETA001.testo) && Encoder.IsBase64String(moduloDIETA001.testo))
                        {
                            moduloDIETA001.testo = Encoder.DecodeBase64(moduloDIETA001.testo);
                        }
                        moduloDIETA001.codiceFiscale = codiceFiscale;
                        // Diet attachments live under ~/Contenuto/Allegati/{year label}/{tax
                        // code}/Dieta/. When the folder does not exist, ElencoFile keeps the
                        // model's default value instead of getting an empty array.
                        string innerPathOld = Server.MapPath(String.Format(@"~/Contenuto/Allegati/{0}/{1}/Dieta/", annoScolastico, codiceFiscale));
                        if (System.IO.Directory.Exists(innerPathOld))
                        {
                            moduloDIETA001.ElencoFile = System.IO.Directory.GetFiles(innerPathOld);
                        }
                    }
                    else
                    {
                        moduloDIETA001.moduloAttivo = "none";
                    }
                    contenuto.moduloDIETA001 = moduloDIETA001;

                    ModuloDIETA002Models moduloDIETA002 = new ModuloDIETA002Models();

                    if (ConfigurationHelper.activeModules("DIETA002"))
                    {
                        moduloDIETA002.moduloAttivo = "block";
                        moduloDIETA002.dieta = "false";
                        // Reads the same TESTO_MODULO_DIETA2_ISCRIZIONI setting and folder as
                        // DIETA001, so both diet modules show the same text and files.
                        moduloDIETA002.testo = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_DIETA2_ISCRIZIONI")).ToString();
                        if (!String.IsNullOrEmpty(moduloDIETA002.testo) && Encoder.IsBase64String(moduloDIETA002.testo))
                        {
                            moduloDIETA002.testo = Encoder.DecodeBase64(moduloDIETA002.testo);
                        }
                        moduloDIETA002.codiceFiscale = codiceFiscale;
                        string innerPathOld = Server.MapPath(String.Format(@"~/Contenuto/Allegati/{0}/{1}/Dieta/", annoScolastico, codiceFiscale));
                        if (System.IO.Directory.Exists(innerPathOld))
                        {
                            moduloDIETA002.ElencoFile = System.IO.Directory.GetFiles(innerPathOld);
                        }
                    }
                    else
                    {
                        moduloDIETA002.moduloAttivo = "none";
                    }
                    contenuto.moduloDIETA002 = moduloDIETA002;

                    var moduloFASCIA001 = new ModuloFASCIA001Models();
                    if (ConfigurationHelper.activeModules("FASCIA001"))
                    {
                        // FASCIA001, SERVIZ001 and SERVIZ002 call getIscrizioniServizi with -1,
                        // while SERVZALNOLIX001, SERVIZ004 and the existing-user branch of
                        // SERVIZ003 pass the integer user code.
                        moduloFASCIA001.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(-1, "block");
                        moduloFASCIA001.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloFASCIA001.moduloAttivo = "none";
                    }
                    contenuto.moduloFASCIA001 = moduloFASCIA001;

                    var moduloSERVZALNOLIX001 = new ModuloSERVZALNOLIX001Models();
                    if (ConfigurationHelper.activeModules("SERVZALNOLIX001"))
                    {
                        moduloSERVZALNOLIX001.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(codiceUtente, "block");
                        // The daily choices for Monday to Friday, the extra ALdss field and the
                        // school-bus payment all start as "nessuno", while the meal payment starts
                        // empty.
                        moduloSERVZALNOLIX001.LUdss = "nessuno";
                        moduloSERVZALNOLIX001.MAdss = "nessuno";
                        moduloSERVZALNOLIX001.MEdss = "nessuno";
                        moduloSERVZALNOLIX001.GIdss = "nessuno";
                        moduloSERVZALNOLIX001.VEdss = "nessuno";
                        moduloSERVZALNOLIX001.ALdss = "nessuno";
                        moduloSERVZALNOLIX001.pagamentoScuolabus = "nessuno";
                        moduloSERVZALNOLIX001.pagamentoRefezione = "";
                        moduloSERVZALNOLIX001.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloSERVZALNOLIX001.moduloAttivo = "none";
                    }
                    contenuto.moduloSERVZALNOLIX001 = moduloSERVZALNOLIX001;

                    var moduloSERVIZ001 = new ModuloSERVIZ001ModelsGroup();
                    if (ConfigurationHelper.activeModules("SERVIZ001"))
                    {
                        moduloSERVIZ001.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(-1, "block");
                        moduloSERVIZ001.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloSERVIZ001.moduloAttivo = "none";
                    }
                    contenuto.moduloSERVIZ001Group = moduloSERVIZ001;

                    var moduloSERVIZ002 = new ModuloSERVIZ002ModelsGroup();
                    if (ConfigurationHelper.activeModules("SERVIZ002"))
                    {
                        moduloSERVIZ002.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(-1, "block");
                        moduloSERVIZ002.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloSERVIZ002.moduloAttivo = "none";
                    }
                    contenuto.moduloSERVIZ002Group = moduloSERVIZ002;

                    var moduloSERVIZ003 = new ModuloSERVIZ003ModelsGroup();
                    if (ConfigurationHelper.activeModules("SERVIZ003"))
                    {
                        // The attachment text comes from TESTO_MODULO_ALLEGATI and, unlike the
                        // other texts, is not Base64-decoded here.
                        moduloSERVIZ003.codiceFiscale = codiceFiscale;
                        moduloSERVIZ003.testo = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ALLEGATI")).ToString();
                        // The two branches differ only in the code passed to getIscrizioniServizi:
                        // the user code for an existing user, -1 for a new one. Here the -1 branch
                        // runs.
                        if (nuovo_utente.ToLower() == "false")
                        {
                            moduloSERVIZ003.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(codiceUtente, "block");
                            moduloSERVIZ003.moduloAttivo = "block";
                        }
                        else
                        {
                            moduloSERVIZ003.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(-1, "block");
                            moduloSERVIZ003.moduloAttivo = "block";
                        }

                        List<Allegati> listAllegati = new List<Allegati>();

                        // One Allegati entry is built per service, using the service's descrizione
                        // as the folder name under the year and tax code. A missing folder gives
                        // an empty file array instead of skipping the service, so the page can
                        // still show the service and whether its attachment is mandatory.
                        foreach (var serv in moduloSERVIZ003.iscrizioneServizi)
                        {
                            var innerPathOld = Server.MapPath(String.Format(@"~/Contenuto/Allegati/{0}/{1}/{2}/", annoScolastico, codiceFiscale, serv.descrizione));

                            // When the tax code is empty no entries are added, and
                            // moduloSERVIZ003.Allegati ends up as an empty list.
                            if (codiceFiscale != null && codiceFiscale != "")
                            {
                                if (System.IO.Directory.Exists(innerPathOld))
                                {
                                    Allegati allegatoModello = new Allegati();
                                    allegatoModello.ElencoFile = System.IO.Directory.GetFiles(innerPathOld);
                                    allegatoModello.CodiceServizio = serv.R_SERVIZIO;
                                    allegatoModello.allegatoObbligatorio = serv.AllegatoObbligatorio;

                                    //alla lista servizi allego file e il codice del servizio cui fanno riferimento per completezza in pagina
                                    listAllegati.Add(allegatoModello);
                                }
                                else
                                {
                                    Allegati allegatoModello = new Allegati();
                                    allegatoModello.ElencoFile = new string[0];
                                    allegatoModello.CodiceServizio = serv.R_SERVIZIO;
                                    allegatoModello.allegatoObbligatorio = serv.AllegatoObbligatorio;

                                    //alla lista servizi allego file e il codice del servizio cui fanno riferimento per completezza in pagina
                                    listAllegati.Add(allegatoModello);
                                }
                            }
                        }

                        moduloSERVIZ003.Allegati = listAllegati;
                    }
                    else
                    {
                        moduloSERVIZ003.moduloAttivo = "none";
                    }
                    contenuto.moduloSERVIZ003Group = moduloSERVIZ003;

                    var moduloSERVIZ004 = new ModuloSERVIZ004ModelsGroup();
                    if (ConfigurationHelper.activeModules("SERVIZ004"))
                    {
                        // Only lines that are not deleted and are visible in the portal are
                        // listed. The empty sort argument leaves the order to the query. The extra
                        // true argument to getIscrizioniServizi is specific to this module.
                        moduloSERVIZ004.elencoLinee = DBGNC.getSomeRowsFromTableWhere("sn_linee_trasporto", "ID", "DESCRIZIONE", "isdeleted = 0 AND VISIBILE_PORTALE_ISCRIZIONI = 1", false, "");
                        moduloSERVIZ004.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(codiceUtente, "block", true);
                        moduloSERVIZ004.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloSERVIZ004.moduloAttivo = "none";
                    }
                    contenuto.moduloSERVIZ004Group = moduloSERVIZ004;

                    var moduloSPEDIZIONE001 = new ModuloSPEDIZIONE001Models();
                    if (ConfigurationHelper.activeModules("SPEDIZIONE001"))
                    {
                        moduloSPEDIZIONE001.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloSPEDIZIONE001.moduloAttivo = "none";
                    }
                    contenuto.moduloSPEDIZIONE001 = moduloSPEDIZIONE001;

                    var moduloADISEE001 = new moduloADISEE001Models();
                    if (ConfigurationHelper.activeModules("ADISEE001"))
                    {
                        // The ISEE modules share the TESTO_MODULO_ISEE text, decoded when it is
                        // Base64, and the ~/Contenuto/Allegati/{year}/{tax code}/Isee/ folder.
                        // Their editable ISEE fields start as empty strings.
                        moduloADISEE001.moduloAttivo = "block";
                        moduloADISEE001.codiceFiscale = codiceFiscale;
                        moduloADISEE001.testo = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ISEE")).ToString();
                        if (!String.IsNullOrEmpty(moduloADISEE001.testo) && Encoder.IsBase64String(moduloADISEE001.testo))
                        {
                            moduloADISEE001.testo = Encoder.DecodeBase64(moduloADISEE001.testo);
                        }
                        moduloADISEE001.isee = "";
                        moduloADISEE001.scadenzaIsee = "";
                        string innerPathOld = Server.MapPath(String.Format(@"~/Contenuto/Allegati/{0}/{1}/Isee/", annoScolastico, codiceFiscale));
                        if (System.IO.Directory.Exists(innerPathOld))
                        {
                            moduloADISEE001.ElencoFile = System.IO.Directory.GetFiles(innerPathOld);
                        }
                    }
                    else
                    {
                        moduloADISEE001.moduloAttivo = "none";
                    }
                    contenuto.moduloADISEE001 = moduloADISEE001;
                    var moduloADISEE002 = new moduloADISEE002Models();
                    if (ConfigurationHelper.activeModules("ADISEE002"))
                    {
                        moduloADISEE002.moduloAttivo = "block";
                        moduloADISEE002.codiceFiscale = codiceFiscale;

                        moduloADISEE002.testo = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ISEE")).ToString();
                        if (!String.IsNullOrEmpty(moduloADISEE002.testo) && Encoder.IsBase64String(moduloADISEE002.testo))
                        {
                            moduloADISEE002.testo = Encoder.DecodeBase64(moduloADISEE002.testo);
                        }
                        moduloADISEE002.isee = "";
                        moduloADISEE002.scadenzaIsee = "";
                        // Besides amount and expiry, ADISEE002 also clears the protocol, delivery
                        // and release fields.
                        moduloADISEE002.protocolloIsee = "";
                        moduloADISEE002.consegnaIsee = "";
                        moduloADISEE002.rilascioIsee = "";
                        string innerPathOld = Server.MapPath(String.Format(@"~/Contenuto/Allegati/{0}/{1}/Isee/", annoScolastico, codiceFiscale));
                        if (System.IO.Directory.Exists(innerPathOld))
                        {
                            moduloADISEE002.ElencoFile = System.IO.Directory.GetFiles(innerPathOld);
                        }
                    }
                    else
                    {
                        moduloADISEE002.moduloAttivo = "none";
                    }
                    contenuto.moduloADISEE002 = moduloADISEE002;

                    var moduloADISEE003 = new ModuloADISEE003Models();
                    if (ConfigurationHelper.activeModules("ADISEE003"))
                    {
                        moduloADISEE003.moduloAttivo = "block";
                        // ADISEE003 carries only the decoded text. It gets no tax code, no fields
                        // and no file list.
                        moduloADISEE003.testo = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ISEE")).ToString();
                        if (!String.IsNullOrEmpty(moduloADISEE003.testo) && Encoder.IsBase64String(moduloADISEE003.testo))
                        {
                            moduloADISEE003.testo = Encoder.DecodeBase64(moduloADISEE003.testo);
                        }
                    }
                    else
                    {
                        moduloADISEE003.moduloAttivo = "none";
                    }
                    contenuto.moduloADISEE003 = moduloADISEE003;

                    var moduloADISEE004 = new ModuloADISEE004Models();
                    if (ConfigurationHelper.activeModules("ADISEE004"))
                    {
                        moduloADISEE004.moduloAttivo = "block";
                        moduloADISEE004.codiceFiscale = codiceFiscale;
                        moduloADISEE004.testo = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ISEE")).ToString();
                        if (!String.IsNullOrEmpty(moduloADISEE004.testo) && Encoder.IsBase64String(moduloADISEE004.testo))
                        {
                            moduloADISEE004.testo = Encoder.DecodeBase64(moduloADISEE004.testo);
                        }
                        moduloADISEE004.isee = "";
                        moduloADISEE004.scadenzaIsee = "";
                        moduloADISEE004.protocolloIsee = "";
                        // ADISEE004 adds the family size and DSU submission date fields, both
                        // starting empty.
                        moduloADISEE004.N_nucleoFamigliare = "";
                        moduloADISEE004.rilascioIsee = "";
                        moduloADISEE004.DataPresentazioneDSU = "";
                        string innerPathOld = Server.MapPath(String.Format(@"~/Contenuto/Allegati/{0}/{1}/Isee/", annoScolastico, codiceFiscale));
                        if (System.IO.Directory.Exists(innerPathOld))
                        {
                            moduloADISEE004.ElencoFile = System.IO.Directory.GetFiles(innerPathOld);
                        }
                    }
                    else
                    {
                        moduloADISEE004.moduloAttivo = "none";
                    }
                    contenuto.moduloADISEE004 = moduloADISEE004;

                    var moduloADISEE005 = new ModuloADISEE005Models();
                    if (ConfigurationHelper.activeModules("ADISEE005"))
                    {
                        moduloADISEE005.Testo = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ISEE")).ToString();
                        moduloADISEE005.codiceFiscale = codiceFiscale;
                        // The tax code is also stored encrypted with the secret key next to the
                        // plain value. The Base64 check runs after this, on the Testo property,
                        // which is capitalised differently in this model.
                        moduloADISEE005.CodiceFiscaleCriptato = DBSuperManager.Encrypt(codiceFiscale, ConfigurationHelper.ChiaveSegreta);
                        if (!string.IsNullOrEmpty(moduloADISEE005.Testo) && Encoder.IsBase64String(moduloADISEE005.Testo))
                        {
                            moduloADISEE005.Testo = Encoder.DecodeBase64(moduloADISEE005.Testo);
                        }

                        moduloADISEE005.moduloAttivo = "block";
                        moduloADISEE005.ISEE = string.Empty;
                        moduloADISEE005.DataScadenzaIsee = string.Empty;
                        string innerPathOld = Server.MapPath(String.Format(@"~/Contenuto/Allegati/{0}/{1}/Isee/", annoScolastico, codiceFiscale));
                        if (System.IO.Directory.Exists(innerPathOld))
                        {
                            moduloADISEE005.ElencoFile = System.IO.Directory.GetFiles(innerPathOld);
                        }
                    }
                    else
                    {
                        moduloADISEE005.moduloAttivo = "none";
                    }
                    contenuto.moduloADISEE005 = moduloADISEE005;

                    var moduloSCUCL001 = new ModuloSCUCL001Models();

                    if (ConfigurationHelper.activeModules("SCUCL001"))
                    {
                        moduloSCUCL001.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloSCUCL001.moduloAttivo = "none";
                    }
                    // Rinnovo starts false, then turns true when SN_UTENTI already has a row for
                    // this user code. In that case the school and class panel is shown even if
                    // SCUCL001 is turned off in configuration.
                    moduloSCUCL001.Rinnovo = false;
                    if (DBGNC.getSomeRowsFromTable("SN_UTENTI", "CODICE", "NOME_COMPLETO", "CODICE", codiceUtente, false, "").Count > 0)
                    {
                        moduloSCUCL001.moduloAttivo = "block";
                        moduloSCUCL001.Rinnovo = true;

                        // The query returns a dictionary keyed by R_SCUOLA with R_CLASSE as the
                        // value. First() takes one school and class pair, which sets the
                        // preselected school and class.
                        Dictionary<string, string> dbSCUCL = DBGNC.getSomeRowsFromTable("SN_UTENTI", "R_SCUOLA", "R_CLASSE", "CODICE", codiceUtente, false, "");

                        if (dbSCUCL.Count > 0)
                        {
                            moduloSCUCL001.rScuola = dbSCUCL.First().Key.ToString();
                            moduloSCUCL001.rClasse = dbSCUCL.First().Value.ToString();
                        }
                    }

                    // Only the exact value "1", after trimming and lower-casing, turns on class
                    // selection; any other value leaves it off.
                    string attivaSceltaClasse = ((string)DBTabellaSistema.GetDatoByClasse("ATTIVA_SCELTA_CLASSE_ISCRIZIONI")).ToString().Trim().ToLower();
                    moduloSCUCL001.sceltaClasse = (attivaSceltaClasse == "1") ? true : false;



                    contenuto.moduloSCUCL001 = moduloSCUCL001;

                    var moduloPAGAME001 = new ModuloPAGAME001Models();
                    if (ConfigurationHelper.activeModules("PAGAME001"))
                    {
                        moduloPAGAME001 = DBSNPagamenti.moduloPAGAME001ModelsIban(codicepaganteD);

                        // When any bank part (ABI, CAB, CIN or account) is empty, they are rebuilt
                        // from a 27-character IBAN following the Italian layout. For
                        // "ITkkXaaaaabbbbbcccccccccccc", CIN is "X" at index 4, ABI is "aaaaa"
                        // from index 5, CAB is "bbbbb" from index 10 and the account is the 12
                        // characters from index 15. IBANs of any other length are left alone.
                        if (moduloPAGAME001.ABI == "" || moduloPAGAME001.CAB == "" || moduloPAGAME001.CIN == "" || moduloPAGAME001.contoCorrente == "")
                        {
                            if (moduloPAGAME001.IBAN != "" && moduloPAGAME001.IBAN.Length == 27)
                            {
                                moduloPAGAME001.CIN = moduloPAGAME001.IBAN.Substring(4, 1);
                                moduloPAGAME001.ABI = moduloPAGAME001.IBAN.Substring(5, 5);
                                moduloPAGAME001.CAB = moduloPAGAME001.IBAN.Substring(10, 5);
                                moduloPAGAME001.contoCorrente = moduloPAGAME001.IBAN.Substring(15, 12);
                            }
                        }

                        moduloPAGAME001.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloPAGAME001.moduloAttivo = "none";
                    }
                    contenuto.moduloPAGAME001 = moduloPAGAME001;

                    var moduloPAGAME005 = new ModuloPAGAME005Models();
                    if (ConfigurationHelper.activeModules("PAGAME005"))
                    {
                        // Same IBAN split as PAGAME001, applied to the PAGAME005 record.
                        moduloPAGAME005 = DBSNPagamenti.moduloPAGAME005ModelsIban(codicepaganteD);

                        if (moduloPAGAME005.ABI == "" || moduloPAGAME005.CAB == "" || moduloPAGAME005.CIN == "" || moduloPAGAME005.contoCorrente == "")
                        {
                            if (moduloPAGAME005.IBAN != "" && moduloPAGAME005.IBAN.Length == 27)
                            {
                                moduloPAGAME005.CIN = moduloPAGAME005.IBAN.Substring(4, 1);
                                moduloPAGAME005.ABI = moduloPAGAME005.IBAN.Substring(5, 5);
                                moduloPAGAME005.CAB = moduloPAGAME005.IBAN.Substring(10, 5);
                                moduloPAGAME005.contoCorrente = moduloPAGAME005.IBAN.Substring(15, 12);
                            }
                        }

                        moduloPAGAME005.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloPAGAME005.moduloAttivo = "none";
                    }
                    contenuto.moduloPAGAME005 = moduloPAGAME005;

                    var moduloPAGAME006 = new ModuloPAGAME006Models();
                    if (ConfigurationHelper.activeModules("PAGAME006"))
                    {
                        // PAGAME006 is loaded as returned, with no IBAN split.
                        moduloPAGAME006 = DBSNPagamenti.moduloPAGAME006ModelsIban(codicepaganteD);
                        moduloPAGAME006.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloPAGAME006.moduloAttivo = "none";
                    }
                    contenuto.moduloPAGAME006 = moduloPAGAME006;

                    var moduloSALDO001 = new ModuloSALDO001Models();
                    if (ConfigurationHelper.activeModules("SALDO001"))
                    {
                        moduloSALDO001.moduloAttivo = "block";

                        // With TIPO_GESTIONE "pre", the module lists a balance per visible
                        // service. Any other value shows a summary of overdue unpaid invoices
                        // instead.
                        if (((string)DBTabellaSistema.GetDatoByClasse("TIPO_GESTIONE")).ToString().Trim().ToLower() == "pre")
                        {
                            Dictionary<string, string> sServ = new Dictionary<string, string>();

                            foreach (var serv in DBGNC.getSomeRowsFromTableWhere("SN_SERVIZI", "CODICE", "DESCRIZIONE", "VISIBILE_PORTALE_ISCRIZIONI = 1", false, "CODICE ASC"))
                            {
                                // With TIPOLOGIA_SCHOOLNET "t", balances are read at payer level;
                                // otherwise at user level. In both cases service key "1" uses the
                                // general balance getter and other services use a per-service
                                // SALDO row. A service is listed only when exactly one such row
                                // exists. Each entry reads "description balance€", for example "X
                                // 12,50€" for a balance of "12,50".
                                if (TipologiaSchoolNet == "t")
                                {
                                    if (serv.Key.ToString() == "1")
                                    {
                                        string saldoExtra = DBGNC.GetOriginalSaldoPagante(codicePagante.ToString());

                                        sServ.Add(serv.Key.ToString(), serv.Value + " " + saldoExtra + "€");
                                    }
                                    else
                                    {
                                        Dictionary<string, string> sServ2Extra = DBGNC.getSomeRowsFromTableWhere("SN_PAGANTI_SALDI_SERVIZI", "R_SERVIZIO", "SALDO", String.Format("R_PAGANTE={0} AND R_SERVIZIO={1}", codicePagante, serv.Key.ToString()), false, "R_SERVIZIO ASC ");

                                        if (sServ2Extra.Count == 1)
                                        {
                                            foreach (var servEXT in sServ2Extra)
                                            {
                                                sServ.Add(serv.Key.ToString(), serv.Value + " " + servEXT.Value + "€");
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (serv.Key.ToString() == "1")
                                    {
                                        string saldoOriginal = DBGNC.GetOriginalSaldo(codiceUtente.ToString());

                                        sServ.Add(serv.Key.ToString(), serv.Value + " " + saldoOriginal + "€");
                                    }
                                    else
                                    {
                                        Dictionary<string, string> sServ2Extra = DBGNC.getSomeRowsFromTableWhere("SN_UTENTI_SERVIZI", "R_SERVIZIO", "SALDO", String.Format("R_UTENTE={0} AND R_SERVIZIO={1}", codiceUtente, serv.Key.ToString()), false, "R_SERVIZIO ASC ");

                                        if (sServ2Extra.Count == 1)
                                        {
                                            foreach (var servEXT in sServ2Extra)
                                            {
                                                sServ.Add(serv.Key.ToString(), serv.Value + " " + servEXT.Value + "€");
                                            }
                                        }
                                    }
                                }
                            }

                            moduloSALDO001.elencoSaldi = sServ;
                        }
                        else
                        {
                            // Adds up the IMPORTO of the payer's invoices where PAGATO is null or
                            // 0 and data_scadenza is before today. The date goes into the SQL as
                            // the current culture's short date text. double.Parse also uses the
                            // current culture, so amounts must be in its number format.
                            double sommaFatture = 0;

                            var elencoFatture = DBGNC.getSomeRowsFromTableWhere("SN_FATTURE", "CODICE", "IMPORTO", String.Format("R_PAGANTE={0} AND isnull(PAGATO,0)=0 and data_scadenza<'{1}'", codicePagante, DateTime.Now.Date.ToShortDateString()), false, "");
                            if (elencoFatture.Count > 0)
                            {
                                foreach (var fatt in elencoFatture)
                                {
                                    sommaFatture = sommaFatture + double.Parse(fatt.Value);
                                }
                                // A sum of zero, for example from invoices that all have amount 0,
                                // gets the same "no overdue invoices" text as having no rows at
                                // all.
                                if (sommaFatture == 0)
                                {
                                    moduloSALDO001.testoFatture = "Non risultano fatture scadute da pagare.";
                                }
                                else
                                {
                                    // The "00.00" format always shows at least two integer digits
                                    // and two decimals, so 5 becomes "05.00" and 12.5 becomes
                                    // "12.50".
                                    moduloSALDO001.testoFatture = elencoFatture.Count + "fatture non pagate per un debito totale di: " + sommaFatture.ToString("00.00") + " euro.";
                                }
                            }
                            else
                            {
                                moduloSALDO001.testoFatture = "Non risultano fatture scadute da pagare.";
                            }
                        }
                    }
                    else
                    {
                        moduloSALDO001.moduloAttivo = "none";
                    }
                    // The balance text is loaded and decoded even when SALDO001 is off, so
                    // testoModuloSaldo is always filled from TESTO_MODULO_SALDO_ISCRIZIONI.
                    moduloSALDO001.testoModuloSaldo = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_SALDO_ISCRIZIONI")).ToString();
                    if (!String.IsNullOrEmpty(moduloSALDO001.testoModuloSaldo) && Encoder.IsBase64String(moduloSALDO001.testoModuloSaldo))
                    {
                        moduloSALDO001.testoModuloSaldo = Encoder.DecodeBase64(moduloSALDO001.testoModuloSaldo);
                    }
                    contenuto.moduloSALDO001 = moduloSALDO001;

                    ModuloDICHIARA001Models moduloDICHIARA001 = new ModuloDICHIARA001Models();

                    if (ConfigurationHelper.activeModules("DICHIARA001"))
                    {
                        moduloDICHIARA001.moduloAttivo = "block";
                        // The introduction text and the flag-disabling setting are passed on as
                        // stored, with no Base64 decoding.
                        moduloDICHIARA001.testoIntroduzione = ((string)DBTabellaSistema.GetDatoByClasse("ISCRIZIONI_TESTO_INTRODUZIONE_DICHIARA")).ToString();
                        moduloDICHIARA001.elencoDichiarazioni = DBSNUtenti.getDichiarazioni();
                        moduloDICHIARA001.disabilitaFlagIscrizioni = ((string)DBTabellaSistema.GetDatoByClasse("DISABILITA_FLAG_MODULO_DICHIARA_ISCRIZIONI")).ToString();
                    }
                    else
                    {
                        moduloDICHIARA001.moduloAttivo = "none";
                    }
                    contenuto.moduloDICHIARA001 = moduloDICHIARA001;

                    ModuloALLEG001Models moduloALLEG001 = new ModuloALLEG001Models();
                    if (ConfigurationHelper.activeModules("ALLEG001"))
                    {
                        moduloALLEG001.moduloAttivo = "block";
                        moduloALLEG001.codiceFiscale = codiceFiscale;


                        // The general attachments folder is the root for this year and tax code,
                        // which also contains the per-service, Dieta and Isee subfolders used
                        // above. Only the files directly in this folder are listed.
                        string innerPathOld = Server.MapPath(String.Format(@"~/Contenuto/Allegati/{0}/{1}/", annoScolastico, codiceFiscale));
                        moduloALLEG001.testo = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ALLEGATI")).ToString();
                        if (!String.IsNullOrEmpty(moduloALLEG001.testo) && Encoder.IsBase64String(moduloALLEG001.testo))
                        {
                            moduloALLEG001.testo = Encoder.DecodeBase64(moduloALLEG001.testo);
                        }

                        // Only ATTIVA_SCARICA_FILE_MODULO_ALLEGATI equal to "1" after trimming
                        // shows the download control.
                        if (((string)DBTabellaSistema.GetDatoByClasse("ATTIVA_SCARICA_FILE_MODULO_ALLEGATI")).ToString().Trim() == "1")
                        {
                            moduloALLEG001.displayScarica = "block";
                        }
                        else
                        {
                            moduloALLEG001.displayScarica = "none";
                        }
                        if (codiceFiscale != null && codiceFiscale != "")
                        {
                            if (System.IO.Directory.Exists(innerPathOld))
                            {
                                moduloALLEG001.ElencoFile = System.IO.Directory.GetFiles(innerPathOld);
                            }
                        }
                    }
                    else
                    {
                        moduloALLEG001.moduloAttivo = "none";
                    }
                    contenuto.moduloALLEG001 = moduloALLEG001;

                    moduloTESTO001Models moduloTESTO001 = new moduloTESTO001Models();

                    if (ConfigurationHelper.activeModules("TESTO001"))
                    {
                        moduloTESTO001.moduloAttivo = "block";
                        // Every row returned overwrites moduloTESTO001.testo, so with several rows
                        // only the last one is kept. Each row is decoded only when it is valid
                        // Base64.
                        foreach (var testo1 in DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_MODULO_TESTO_LIBERO", "ID", "TESTO", "1", "1", false, ""))
                        {
                            if (!Encoder.IsBase64String(testo1.Value))
                            {
                                moduloTESTO001.testo = testo1.Value;
                            }
                            else
                            {
                                moduloTESTO001.testo = Encoder.DecodeBase64(testo1.Value);
                            }

                        }
                    }
                    else
                    {
                        moduloTESTO001.moduloAttivo = "none";
                    }
                    contenuto.moduloTESTO001 = moduloTESTO001;

                    ModuloNOTE001Models moduloNOTE001 = new ModuloNOTE001Models();
                    if (ConfigurationHelper.activeModules("NOTE001"))
                    {
                        moduloNOTE001.moduloAttivo = "block";
                        // Trimming happens before the check, so a setting made only of whitespace
                        // also falls back to the default label below.
                        moduloNOTE001.descLabel = ((string)DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_NOTE")).ToString().Trim();
                        if (moduloNOTE001.descLabel != null && moduloNOTE001.descLabel != "")
                        {

                            if (Encoder.IsBase64String(moduloNOTE001.descLabel))
                            {
                                moduloNOTE001.descLabel = Encoder.DecodeBase64(moduloNOTE001.descLabel);
                            }
                        }
                        else
                        {
                            moduloNOTE001.descLabel = "Inserire qui eventuali suggerimenti";
                        }

                        moduloNOTE001.noteObbligatorie = ((string)DBTabellaSistema.GetDatoByClasse("NOTE_OBBLIGATORIE_ISCRIZIONI")).ToString().Trim();
                    }
                    else
                    {
                        moduloNOTE001.moduloAttivo = "none";
                    }
                    contenuto.moduloNOTE001 = moduloNOTE001;

                    ModuloCUSTOMER001Models moduloCUSTOMER001 = new ModuloCUSTOMER001Models();

                    if (ConfigurationHelper.activeModules("CUSTOMER001"))
                    {
                        moduloCUSTOMER001.moduloAttivo = "block";
                        string baseEndPoint = ((string)DBTabellaSistema.GetDatoByClasse("END_POINT_CUSTOMER")).ToString();


                        // The new-user branch runs here and creates a fresh GUID, so each visit
                        // from the portal starts a new external customer identifier.
                        if (nuovo_utente.ToLower() == "false")
                        {
                            var db = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI", "CODICE", "CustomerGuid", "CODICE", codiceUtente, false, "");
                            moduloCUSTOMER001.guidCustomer = db.First().Value;
                        }
                        else
                        {
                            moduloCUSTOMER001.guidCustomer = Guid.NewGuid().ToString();
                        }

                        string customerLock = "0";

                        // displaySalva was set to "inline" when the model was created, so locked
                        // is "0" on this path.
                        if (contenuto.displaySalva == "none")
                        {
                            customerLock = "1";
                        }

                        // The GUID and lock flag are appended starting with "&", so
                        // END_POINT_CUSTOMER is expected to already contain a query string.
                        moduloCUSTOMER001.endPointCustomer = baseEndPoint + string.Format("&externalGuid={0}&locked={1}", moduloCUSTOMER001.guidCustomer, customerLock);

                    }
                    else
                    {
                        moduloCUSTOMER001.moduloAttivo = "none";
                    }
                    contenuto.moduloCUSTOMER001 = moduloCUSTOMER001;

                    ModuloDOCUMENTAZIONI001Models moduloDOCUMENTAZIONI001 = new ModuloDOCUMENTAZIONI001Models();

                    if (ConfigurationHelper.activeModules("DOCUMENTAZIONI001"))
                    {
                        moduloDOCUMENTAZIONI001.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloDOCUMENTAZIONI001.moduloAttivo = "none";
                    }
                    contenuto.moduloDOCUMENTAZIONI001 = moduloDOCUMENTAZIONI001;

                    var moduloVACCINAZIONE001 = new ModuloVACCINAZIONE001Models();
                    if (ConfigurationHelper.activeModules("VACCINAZIONE001"))
                    {
                        moduloVACCINAZIONE001.moduloAttivo = "block";
                        moduloVACCINAZIONE001.vaccinato = false;
                    }
                    else
                    {
                        moduloVACCINAZIONE001.moduloAttivo = "none";
                    }
                    contenuto.moduloVACCINAZIONE001 = moduloVACCINAZIONE001;

                    string baseHash = "";
                    // Both branches build the same "CF&secret" string, so the save hash depends
                    // only on the upper-cased tax code and the secret key.
                    if (nuovo_utente == "false")
                    {
                        baseHash = codiceFiscale + "&" + ConfigurationHelper.ChiaveSegreta;
                    }
                    else
                    {
                        baseHash = codiceFiscale + "&" + ConfigurationHelper.ChiaveSegreta;
                    }

                    contenuto.hashSalvataggio = GenericHelper.GetMd5Hash(baseHash);

                    // The access log is wrapped in a try/catch that only logs errors. A failure
                    // while counting accesses never stops the form from being shown.
                    try
                    {
                        string cfUtente = codiceFiscale;
                        string tipoUtente = "Da PortaleGen";
                        ArrayList listaCampi = new ArrayList();
                        ArrayList listaValori = new ArrayList();
                        listaCampi.Add("Utente");
                        listaCampi.Add("Sorgente");
                        listaValori.Add(cfUtente);
                        listaValori.Add("PI");
                        // Looks up an existing access row by Utente and Sorgente "PI" through the
                        // aliased DBGnc class, a different class from the DBGNC used elsewhere in
                        // this method.
                        DataSet dsAcc = DBGnc.GetSomeRowsFromTable("SN_ACCESSI", listaCampi, listaValori);
                        if (dsAcc.Tables[0].Rows.Count > 0)
                        {
                            // A NumeroAccessi value that cannot be converted counts as 0, so the
                            // stored count becomes 1. Both updates select the row by the Utente
                            // column.
                            int accessi = ConvertHelper.To<int>(dsAcc.Tables[0].Rows[0]["NumeroAccessi"].ToString(), 0);
                            DBGnc.UpdateCampo("SN_ACCESSI", "Utente", "NumeroAccessi", cfUtente, accessi + 1);
                            DBGnc.UpdateCampo("SN_ACCESSI", "Utente", "UltimoAccesso", cfUtente, DateTime.Now);
                        }
                        else
                        {
                            // The first access builds a row from the SN_ACCESSI table structure,
                            // with a count of 1 and both timestamps set to now, then inserts it.
                            DataSet dsA = DBGnc.GetStruct("SN_ACCESSI");
                            DataRow riga = dsA.Tables[0].NewRow();
                            riga["Utente"] = cfUtente;
                            riga["TipoUtente"] = tipoUtente;
                            riga["NumeroAccessi"] = 1;
                            riga["Sorgente"] = "PI";
                            riga["UltimoAccesso"] = DateTime.Now;
                            riga["TelvilioMarcaOra"] = DateTime.Now;
                            dsA.Tables[0].Rows.Add(riga.ItemArray);
                            DBGnc.Insert(dsA, "SN_ACCESSI");
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.writeLog("Errore registro accesso Portale iscrizioni: " + ex.ToString());
                    }

                    // With ABILITA_TEMA_AGID_ISCRIZIONI set to "1", every birth date in the payer,
                    // user and delegate models is passed through ToBootstrapDate. This works for
                    // inactive modules too, because every module property was assigned above. The
                    // ?. handles a delegate list that was never loaded.
                    if (((string)DBTabellaSistema.GetDatoByClasse("ABILITA_TEMA_AGID_ISCRIZIONI")).ToString() == "1")
                    {
                        contenuto.moduloPAGANT001.dataNascita = ToBootstrapDate(contenuto.moduloPAGANT001.dataNascita);
                        contenuto.moduloPAGANT002.dataNascita = ToBootstrapDate(contenuto.moduloPAGANT002.dataNascita);
                        contenuto.moduloPAGANT004.dataNascita = ToBootstrapDate(contenuto.moduloPAGANT004.dataNascita);
                        contenuto.moduloUTENTE001.dataNascita = ToBootstrapDate(contenuto.moduloUTENTE001.dataNascita);
                        contenuto.moduloUTENTE002.dataNascita = ToBootstrapDate(contenuto.moduloUTENTE002.dataNascita);
                        contenuto.moduloUTENTE003.dataNascita = ToBootstrapDate(contenuto.moduloUTENTE003.dataNascita);
                        contenuto.moduloUTENTE004.dataNascita = ToBootstrapDate(contenuto.moduloUTENTE004.dataNascita);
                        contenuto.moduloUTENTE005.dataNascita = ToBootstrapDate(contenuto.moduloUTENTE005.dataNascita);
                        contenuto.moduloDELEGATIACCESSO001.DelegatiAccesso?.ForEach(delegatoAccesso =>
                        {
                            delegatoAccesso.dataNascita = ToBootstrapDate(delegatoAccesso.dataNascita);
                        });
                    }

                    contenuto.ElencoVideo = VideoHelper.GetElencoVideoIscrizioni();

                    // The model is rendered with the shared "Contenuto" view rather than a view
                    // named after this action.
                    return View("Contenuto", contenuto);
                }
                else
                {
                    // A hash mismatch sends the user to the plain login page without a message,
                    // unlike the closed-enrolment redirects above.
                    return RedirectToAction("Login", "Login");
                }
            }
        }
    }
}
