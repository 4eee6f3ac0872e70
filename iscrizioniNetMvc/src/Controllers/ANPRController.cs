/*
 * Lets a paying user pick one of their children from the national population registry (ANPR) and
 * enter the enrollment flow with registry data already filled in. The GET action reads the payer's
 * tax code from session, asks the C021 household service for the family members, keeps those with
 * relationship code 3 and stores that list in session as JSON. The POST action accepts only a tax
 * code found in that stored list. It then calls the C020 subject service twice, once for the
 * chosen pupil and once for the payer, saves each result in session and redirects with an MD5
 * hash. The GET must run first in the same session, and CODICE_FISCALE_SCELTA_PAGANTE must already
 * be set.
 */
using AlbeDex.Web.ANPR.C020;
using AlbeDex.Web.ANPR.C020.Models;
using AlbeDex.Web.ANPR.C021;
using AlbeDex.Web.ANPR.C021.Models;
using AlbeDex.Web.ANPR.Entities;
using iscrizioniNetMvc.App_Start;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Models;
using iscrizioniNetMvc.Utility;
using Newtonsoft.Json;
using School.Net.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DBTabellaSistema = iscrizioniNetMvc.DB.DBTabellaSistema;

namespace iscrizioniNetMvc.Controllers
{
    [RedirectHttps]
    public class ANPRController : Controller
    {
        public ActionResult SceltaAlunno()
        {
            // The old household list is cleared first. If the lookup below throws, the POST finds
            // no stored list and turns down every choice.
            Session["DATI_SOGGETTO"] = null;
            SceltaAlunnoModel model = new SceltaAlunnoModel();
            // Starting with an empty list lets the view still render, with no children to pick,
            // when the lookup fails.
            model.DatiSoggetto = new List<AlbeDex.Web.ANPR.C021.Models.TipoDatiSoggettiEnte>();
            try
            {
                string codiceFiscalePagante = Session["CODICE_FISCALE_SCELTA_PAGANTE"].ToString();

                // The API credentials and address come from the PDND settings table, and the POST
                // reads the same keys again.
                Dictionary<string, string> dictionaryPDND = DBTabellaPDND.GetTabellaPDND(true);
                string userName = DBTabellaPDND.GetDatoByClasseDictionary(dictionaryPDND, "ANPR.UserNameAPIAlbeDex");
                string pwd = DBTabellaPDND.GetDatoByClasseDictionary(dictionaryPDND, "ANPR.PasswordAPIAlbeDex");
                string secret = DBTabellaPDND.GetDatoByClasseDictionary(dictionaryPDND, "ANPR.SecretString");
                int ID_DB_SM = -1;
                // If the ID_DB_SM setting cannot be parsed, TryParse sets the value to 0, so the
                // -1 above does not survive.
                int.TryParse(DBTabellaSistema.GetDatoByClasse("ID_DB_SM").ToString(), out ID_DB_SM);

                // The C021 call returns every member of the payer's household together with how
                // each one is related to the payer.
                ResultC021 res = new AlbeDex.Web.ANPR.C021.Manage(DBTabellaPDND.GetDatoByClasseDictionary(dictionaryPDND, "ANPR.UrlAPIAlbeDex")).Execute(codiceFiscalePagante, ID_DB_SM, userName, pwd, secret, "Iscrizioni", "Iscrizioni", Settings.getConnParams());

                model.DatiSoggetto = res.ListaSoggetti.DatiSoggetto.Where(g => g.LegameSoggetto.CodiceLegame == "3").ToList(); // codice legame 3 è tipico per il familiare di tipo FIGLIO
                // This serialized list is the only record the POST uses to decide which tax codes
                // it will accept.
                Session["DATI_SOGGETTO"] = JsonConvert.SerializeObject(model.DatiSoggetto);
            }
            catch (Exception ex)
            {
                // Any failure is logged, including a missing payer tax code in session, and the
                // view then shows an empty list.
                Logger.writeLog($"Errore durante SceltaAlunno GET {ex.ToString()}");
            }
            return View(model);
        }

        [HttpPost]
        public ActionResult SceltaAlunno(SceltaAlunnoModel model)
        {
            // Pupil data from an earlier choice is cleared so it cannot reach the next step if
            // this request ends early.
            Session["DATI_UTENTE_DA_ANPR"] = null;
            // The value "nuovo", in any letter case, means the user picked none of the listed
            // children, so they go to the normal login.
            if (model.CodiceFiscaleScelto.ToLower() == "nuovo")
            {
                return RedirectToAction("Login", "Login");
            }

            List<AlbeDex.Web.ANPR.C021.Models.TipoDatiSoggettiEnte> datiSoggetto = new List<AlbeDex.Web.ANPR.C021.Models.TipoDatiSoggettiEnte>();
            string json = string.Empty;
            if (Session["DATI_SOGGETTO"] != null)
            {
                json = Session["DATI_SOGGETTO"].ToString();
                datiSoggetto = JsonConvert.DeserializeObject<List<AlbeDex.Web.ANPR.C021.Models.TipoDatiSoggettiEnte>>(json);
            }
           // The match ignores case, so "abc123" matches a stored "ABC123". A code missing from
           // the list is logged together with the stored JSON and sent to login. Any code is sent
           // there when the session holds no list.
           if(!datiSoggetto.Any(g => g.Generalita.CodiceFiscale.CodFiscale.ToUpper() == model.CodiceFiscaleScelto.ToUpper()))
            {
                Logger.writeLog($"Arrivato codice fiscale non presente nel nucleo familiare!! CF arrivato:{model.CodiceFiscaleScelto} oggetto ricevuto da ANPR:{json}");
                return RedirectToAction("Login", "Login");
            }


            // A null or empty stored password marks a user who has no account yet.
            string pwddb = iscrizioniNetMvc.DB.DBSNLogin.getPasswordSnIscrizioni(model.CodiceFiscaleScelto);
            string nuovoUtente = string.IsNullOrEmpty(pwddb) ? "true" : "false";
            string codeToHash = string.Empty;
            // For an existing user the hash input is "CF&" + Base64(password) + "&" + secret. For
            // a new user it is "CF&" + secret.
            if (nuovoUtente == "false")
            {

                pwddb = Encoder.EncodeBase64(pwddb);
                codeToHash = model.CodiceFiscaleScelto + "&" + pwddb + "&" + ConfigurationHelper.ChiaveSegreta;
            }
            else
            {
                codeToHash = model.CodiceFiscaleScelto + "&" + ConfigurationHelper.ChiaveSegreta;
            }
            var alunno = datiSoggetto.FirstOrDefault(g => g.Generalita.CodiceFiscale.CodFiscale.ToUpper() == model.CodiceFiscaleScelto.ToUpper());


            Dictionary<string, string> dictionaryPDND = DBTabellaPDND.GetTabellaPDND(true);
            int ID_DB_SM = -1;
            int.TryParse(DBTabellaSistema.GetDatoByClasse("ID_DB_SM").ToString(), out ID_DB_SM);
            string userName = DBTabellaPDND.GetDatoByClasseDictionary(dictionaryPDND, "ANPR.UserNameAPIAlbeDex");
            string pwd = DBTabellaPDND.GetDatoByClasseDictionary(dictionaryPDND, "ANPR.PasswordAPIAlbeDex");
            string secret = DBTabellaPDND.GetDatoByClasseDictionary(dictionaryPDND, "ANPR.SecretString");

            AlbeDex.Web.ANPR.C020.Manage m020 = new AlbeDex.Web.ANPR.C020.Manage(DBTabellaPDND.GetDatoByClasseDictionary(dictionaryPDND, "ANPR.UrlAPIAlbeDex"));
            // C020 returns one subject's personal data and residence. Esito says whether the call
            // succeeded.
            ResultC020 resAlunno = m020.Execute(model.CodiceFiscaleScelto, ID_DB_SM, userName, pwd, secret, "Iscrizioni", "Iscrizioni", Settings.getConnParams());

            DatiAlunnoDaANPR datiAlunnoDaANPR = null;
            if (resAlunno.Esito)
            {


                // Only the first returned subject and that subject's first residence are used. The
                // street line joins the number and its letter with no space, so 12 and "B" give
                // "... 12B".
                AlbeDex.Web.ANPR.C020.Models.TipoIndirizzo TipoIndirizzoRes = resAlunno.ListaSoggetti.DatiSoggetto.FirstOrDefault().Residenza.FirstOrDefault().Indirizzo;
                AlbeDex.Web.ANPR.C020.Models.TipoGeneralita TipoGeneralitaRes = resAlunno.ListaSoggetti.DatiSoggetto.FirstOrDefault().Generalita;
                datiAlunnoDaANPR = new DatiAlunnoDaANPR {
                    Cognome = TipoGeneralitaRes.Cognome,
                    Nome = TipoGeneralitaRes.Nome,
                    Sesso = TipoGeneralitaRes.Sesso,
                    CittaNascita = TipoGeneralitaRes.LuogoNascita.Comune.NomeComune,
                    CodiceFiscale = TipoGeneralitaRes.CodiceFiscale.CodFiscale,
                    DataNascita = Convert.ToDateTime(TipoGeneralitaRes.DataNascita),
                    ProvinciaNascita= TipoGeneralitaRes.LuogoNascita.Comune.SiglaProvinciaIstat,

                    IndirizzoResidenza= $"{TipoIndirizzoRes.Toponimo.Specie} {TipoIndirizzoRes.Toponimo.DenominazioneToponimo} {TipoIndirizzoRes.NumeroCivico.Numero}{TipoIndirizzoRes.NumeroCivico.Lettera}",
                    CapResidenza= TipoIndirizzoRes.Cap,
                    CittaResidenza = TipoIndirizzoRes.Comune.NomeComune,
                    ProvinciaResidenza= TipoIndirizzoRes.Comune.SiglaProvinciaIstat,
                };

                // The pupil's registry data is kept in session as JSON under DATI_UTENTE_DA_ANPR.
                Session["DATI_UTENTE_DA_ANPR"] = JsonConvert.SerializeObject(datiAlunnoDaANPR);
            }
            else
            {
                // If the pupil lookup fails, the payer lookup is skipped and the user goes back to
                // login.
                Logger.writeLog($"Errore durante chiamata ANPR c020 {resAlunno.DescrizioneEsito}");
                return RedirectToAction("Login", "Login");
            }


            // The payer's tax code is read again from the same session value the GET action used.
            string codiceFiscalePagante = Session["CODICE_FISCALE_SCELTA_PAGANTE"].ToString();

            // The payer lookup reuses the C020 client and credentials already built for the pupil.
            ResultC020 resPagante = m020.Execute(codiceFiscalePagante, ID_DB_SM, userName, pwd, secret, "Iscrizioni", "Iscrizioni", Settings.getConnParams());

            if (resPagante.Esito)
            {

                AlbeDex.Web.ANPR.C020.Models.TipoIndirizzo TipoIndirizzoRes = resPagante.ListaSoggetti.DatiSoggetto.FirstOrDefault().Residenza.FirstOrDefault().Indirizzo;
                AlbeDex.Web.ANPR.C020.Models.TipoGeneralita TipoGeneralitaRes = resPagante.ListaSoggetti.DatiSoggetto.FirstOrDefault().Generalita;
                // The payer is mapped into the same shape as the pupil. The variable is reused,
                // but the pupil's data was already saved under its own session key.
                datiAlunnoDaANPR = new DatiAlunnoDaANPR
                {
                    Cognome = TipoGeneralitaRes.Cognome,
                    Nome = TipoGeneralitaRes.Nome,
                    Sesso = TipoGeneralitaRes.Sesso,
                    CittaNascita = TipoGeneralitaRes.LuogoNascita.Comune.NomeComune,
                    CodiceFiscale = TipoGeneralitaRes.CodiceFiscale.CodFiscale,
                    DataNascita = Convert.ToDateTime(TipoGeneralitaRes.DataNascita),
                    ProvinciaNascita = TipoGeneralitaRes.LuogoNascita.Comune.SiglaProvinciaIstat,

                    IndirizzoResidenza = $"{TipoIndirizzoRes.Toponimo.Specie} {TipoIndirizzoRes.Toponimo.DenominazioneToponimo} {TipoIndirizzoRes.NumeroCivico.Numero}{TipoIndirizzoRes.NumeroCivico.Lettera}",
                    CapResidenza = TipoIndirizzoRes.Cap,
                    CittaResidenza = TipoIndirizzoRes.Comune.NomeComune,
                    ProvinciaResidenza = TipoIndirizzoRes.Comune.SiglaProvinciaIstat,
                };

                // The payer's data is stored under a separate session key, so the pupil's saved
                // data stays as it is.
                Session["DATI_PAGANTE_DA_ANPR"] = JsonConvert.SerializeObject(datiAlunnoDaANPR);
            }
            else
            {
                Logger.writeLog($"Errore durante chiamata ANPR c020 pagante {resPagante.DescrizioneEsito}");
                return RedirectToAction("Login", "Login");
            }
            // The redirect passes the tax code in upper case, the new-user flag as "true" or
            // "false", the MD5 of codeToHash and anpr=1.
            return RedirectToAction("Contenuto2", "Contenuto", new { codiceFiscale = model.CodiceFiscaleScelto.ToUpper(), nuovoUtente = nuovoUtente, hash = GenericHelper.GetMd5Hash(codeToHash), anpr = "1" });
        }


    }
}
