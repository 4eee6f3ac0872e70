using System;
using System.Web.Mvc;
using AlbeDex.SPID;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Models;
using iscrizioniNetMvc.Utility;
using School.Net.DB;
using DBTabellaSistema = School.Net.DB.DBTabellaSistema;
using DBSNUtenti = iscrizioniNetMvc.DB.DBSNUtenti;

namespace iscrizioniNetMvc.Controllers
{
    public class LoginController : Controller
    {
        public ActionResult Login()
        {
            return View(new LoginModels { messaggio = "", AttivaIscrizioniUtentiNonNati = DBTabellaSistema.GetDatoByClasse("ATTIVA_ISCRIZIONI_UTENTI_NON_NATI").ToString() == "1" });
        }

        // userName = codice fiscale dell'alunno; password vuota per una nuova iscrizione
        [HttpPost]
        public ActionResult Login(LoginModels model)
        {
            string codiceFiscale = (model.userName ?? "").Trim().ToUpper();
            if (codiceFiscale == "")
                return RedirectToAction("Login2", new { messaggio = "Inserire il codice fiscale dell'alunno." });

            string attivaPasswordSuPagante = DBTabellaSistema.GetDatoByClasse("ATTIVA_PASSWORD_SU_PAGANTE").ToString().Trim();
            LoginModels login;
            if (Session["SPID_SAMLResponse"] != null)
                login = DBSNLogin.getLoginSnIscrizioniSPID(codiceFiscale, attivaPasswordSuPagante, true);
            else if (string.IsNullOrEmpty(model.password))
                login = DBSNLogin.ispresenteInIscrizioni(codiceFiscale) ? null : new LoginModels { userName = "" };
            else
            {
                login = attivaPasswordSuPagante == "1" ? DBSNLogin.getLoginSnIscrizioniPasswordSuPagante(codiceFiscale, model.password) : DBSNLogin.getLoginSnIscrizioniPassword(codiceFiscale, model.password);
                if (login != null && login.userName == "")
                    login = null;
            }

            if (login == null)
                return RedirectToAction("Login2", new { messaggio = "Codice fiscale o password non corretti." });
            if (login.blocca == "1")
                return RedirectToAction("Login2", new { messaggio = "Accesso bloccato, contattare il gestore del servizio." });
            if (login.userName == "")
            {
                var nuovo = new { codiceFiscale = codiceFiscale, nuovoUtente = "true", hash = GenericHelper.GetMd5Hash(codiceFiscale + "&" + ConfigurationHelper.ChiaveSegreta) };
                if (DBTabellaSistema.GetDatoByClasse("ATTIVA_VERIFICA_EMAIL_ISCRIZIONI").ToString() == "1")
                    return RedirectToAction("VerificaMailSms", nuovo);
                return RedirectToAction("Contenuto2", "Contenuto", nuovo);
            }

            string hash = GenericHelper.GetMd5Hash(codiceFiscale + "&" + Encoder.EncodeBase64(login.password) + "&" + ConfigurationHelper.ChiaveSegreta);
            return RedirectToAction("Contenuto2", "Contenuto", new { codiceFiscale = codiceFiscale, nuovoUtente = "false", hash = hash });
        }

        // ritorno dal provider SPID con la SAMLResponse (base64) del genitore autenticato
        [HttpPost]
        public ActionResult SPID(string SAMLResponse)
        {
            var risposta = new AuthResponse();
            risposta.Deserialize(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(SAMLResponse)));
            if (string.IsNullOrEmpty(risposta.User.FiscalNumber))
                return RedirectToAction("Login2", new { messaggio = "Autenticazione SPID non riuscita." });
            Session["SPID_SAMLResponse"] = SAMLResponse;
            Session["CODICE_FISCALE_SCELTA_PAGANTE"] = risposta.User.FiscalNumber.Contains("-") ? risposta.User.FiscalNumber.Split('-')[1].Trim() : risposta.User.FiscalNumber;
            if (DBTabellaPDND.GetDatoByClasse("ANPR.AttivaIscrizioniDaANPR").ToString() == "1")
                return RedirectToAction("SceltaAlunno", "ANPR");
            return RedirectToAction("Login");
        }

        public ActionResult Login2(string messaggio)
        {
            return View(new LoginModels { messaggio = messaggio, visualizzaMessaggio = true });
        }

        // verifica dell'indirizzo e-mail di una nuova iscrizione: la pagina chiede l'indirizzo
        public ActionResult VerificaMailSms(VerificaMailSmsModels model)
        {
            return View(model);
        }

        // invio del codice di verifica all'indirizzo indicato
        [HttpPost, ActionName("VerificaMailSms")]
        public ActionResult InviaCodiceVerifica(VerificaMailSmsModels model)
        {
            string codice = new Random().Next(100000, 1000000).ToString();
            model.Email = (model.Email ?? "").Trim();
            if (model.Email == "")
                model.Messaggio = "Inserire l'indirizzo e-mail.";
            else if (DBSNLogin.InsertCodiceVerifica(model.CodiceFiscale, model.Email, "Email", codice) && ContenutoController.InviaMail(model.Email, "Codice di verifica iscrizioni", "Il codice di verifica per l'iscrizione di " + model.CodiceFiscale + " è: " + codice))
            {
                Session["EMAIL_VERIFICA_" + model.CodiceFiscale] = model.Email;
                model.Messaggio = "Il codice di verifica è stato inviato a " + model.Email + ".";
            }
            else
                model.Messaggio = "Invio del codice di verifica non riuscito, riprovare.";
            return View(model);
        }

        // codice corretto: il modulo di iscrizione con l'indirizzo confermato
        [HttpPost]
        public ActionResult ConfermaCodiceVerifica(VerificaMailSmsModels model)
        {
            string emailVerificata = Session["EMAIL_VERIFICA_" + model.CodiceFiscale] as string;
            if (emailVerificata == null || emailVerificata != (model.Email ?? "").Trim() || !DBSNLogin.ConfermaCodiceVerifica(model.CodiceFiscale, (model.CodiceVerifica ?? "").Trim()))
            {
                model.Messaggio = "Codice di verifica non corretto.";
                return View("VerificaMailSms", model);
            }
            return RedirectToAction("Contenuto2", "Contenuto", new { codiceFiscale = model.CodiceFiscale, nuovoUtente = model.NuovoUtente, hash = model.hash, preview = model.preview, hashNuovaIscrizioneP = model.hashNuovaIscrizioneP, codiceFiscalePagante = model.codiceFiscalePagante, daSPIDportaleGen = model.daSPIDportaleGen, emailconfermata = model.Email });
        }

        public ActionResult RecuperoPassword()
        {
            return View(new RecuperoPasswordModels());
        }

        // nuova password della riga letta all'accesso (alunno, o pagante con ATTIVA_PASSWORD_SU_PAGANTE), inviata all'e-mail del pagante
        [HttpPost]
        public ActionResult RecuperoPassword(RecuperoPasswordModels model)
        {
            string codiceFiscale = (model.CodiceFiscale ?? "").Trim().ToUpper();
            model.Email = DBSNLogin.GetEmailByCFUser(codiceFiscale);
            model.VisualizzaMessaggio = true;
            if (string.IsNullOrWhiteSpace(model.Email))
            {
                model.Messaggio = "Codice fiscale non presente o senza indirizzo e-mail, contattare il gestore del servizio.";
                return View(model);
            }
            int codice = DBTabellaSistema.GetDatoByClasse("ATTIVA_PASSWORD_SU_PAGANTE").ToString().Trim() == "1" ? DBSNPaganti.getCodicePagante(codiceFiscale) : DBSNUtenti.getCodiceUtente(codiceFiscale);
            string password = Guid.NewGuid().ToString("N").Substring(0, 8);
            if (DBSNLogin.RipristinoPassword(codice, password) && ContenutoController.InviaMail(model.Email, "Nuova password iscrizioni", "La nuova password per l'accesso all'iscrizione di " + codiceFiscale + " è: " + password))
                model.Messaggio = "La nuova password è stata inviata all'indirizzo e-mail del pagante.";
            else
                model.Messaggio = "Ripristino della password non riuscito, contattare il gestore del servizio.";
            return View(model);
        }
    }
}
