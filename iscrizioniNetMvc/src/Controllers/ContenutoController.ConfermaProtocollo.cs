using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using School.Net.DB;
using School.Net.Protocollazione;
using SolmeLor.ReportBuilder;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Models;
using DBTabellaSistema = School.Net.DB.DBTabellaSistema;
using Providers = School.Net.Protocollazione.Providers;

namespace iscrizioniNetMvc.Controllers
{
    public partial class ContenutoController : Controller
    {
        // pagina di conferma dell'iscrizione: stampa della domanda in pdf ed eventuale protocollazione
        public ActionResult ConfermaIscrizione(string bozza, string codiceFiscale, string hash, string nuovoUtente)
        {
            // la chiave di accesso che SalvaIscrizione consegna al flusso dei questionari
            string codeToHash = codiceFiscale + "&" + ConfigurationHelper.ChiaveSegreta;
            DatiIscrizioneUtenteModels dati = null;
            if (GenericHelper.GetMd5Hash(codeToHash) == hash)
            {
                // stato dell'iscrizione (bozza o inviata) e, per una nuova famiglia, la password dei prossimi accessi
                string accesso = DBTabellaSistema.GetDatoByClasse("ATTIVA_PASSWORD_SU_PAGANTE").ToString().Trim() == "1" ? "R_PAGANTE" : "CODICE";
                using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
                using (SqlCommand cmd = new SqlCommand("UPDATE SN_ISCRIZIONI_UTENTI SET SALVATAGGIO_ISCRIZIONE = @STATO WHERE CODICE_FISCALE = @CF", conn))
                {
                    if (nuovoUtente == "true")
                        cmd.CommandText += "; INSERT INTO SN_ISCRIZIONI_PASSWORD (R_UTENTE, PASSWORD, PrimoAccesso) SELECT " + accesso + ", @PASSWORD, 0 FROM SN_ISCRIZIONI_UTENTI" +
                            " WHERE CODICE_FISCALE = @CF AND " + accesso + " NOT IN (SELECT R_UTENTE FROM SN_ISCRIZIONI_PASSWORD)";
                    cmd.Parameters.AddWithValue("@STATO", bozza == "1" ? "BOZZA" : "SALVATAGGIO_CORRETTO");
                    cmd.Parameters.AddWithValue("@CF", codiceFiscale);
                    cmd.Parameters.AddWithValue("@PASSWORD", Guid.NewGuid().ToString("N").Substring(0, 10));
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                dati = DatiIscrizioneUtenteModels.Create(codiceFiscale);
            }
            if (dati == null)
            {
                Logger.writeLog("ConfermaIscrizione - hash non conforme o iscrizione assente torno in login");
                return RedirectToAction("Login", "Login");
            }

            string cartella = CartellaStampe(codiceFiscale);
            string stampa = cartella + "iscrizione.pdf";
            Stampa("Iscrizione", stampa, dati);

            ReportModel model = new ReportModel();
            model.codiceFiscale = codiceFiscale;
            model.hashContenuto = hash;
            model.showStampaIscrizione = "block";
            model.showStapaCredenziali = "none";
            model.GuidIscrizione = dati.GuidIscrizione;
            ViewBag.Stampa = Url.Action("Documento", new { codiceFiscale = codiceFiscale, hash = hash, documento = "iscrizione" });
            if (nuovoUtente == "true")
            {
                Stampa("Credenziali", cartella + "credenziali.pdf", dati);
                model.showStapaCredenziali = "block";
                ViewBag.Credenziali = Url.Action("Documento", new { codiceFiscale = codiceFiscale, hash = hash, documento = "credenziali" });
            }

            // la domanda si protocolla una volta sola: il numero assegnato in precedenza si mostra di nuovo
            string protocollata = "R_UTENTE = " + int.Parse(dati.Codice) + " AND R_OPERAZIONE = 6";
            model.NumeroProtocollo = DBGNC.getValoreCampoWhere("SN_PROTOCOLLO_DOCUMENTI", "top 1 CODICE_PROTOCOLLO", protocollata, "CREATED_AT desc");
            model.DataProtocollo = DBGNC.getValoreCampoWhere("SN_PROTOCOLLO_DOCUMENTI", "top 1 DATA_PROTOCOLLO", protocollata, "CREATED_AT desc");
            ConfigurazioneProtocollo configurazione = DBSNProtocollazione.GetConfigurazioneProtocolloAttivo(DBSNProtocollazione.FunzioniProtocollo.Iscrizioni);
            if (bozza != "1" && model.NumeroProtocollo == "" && configurazione != null && DBTabellaSistema.GetDatoByClasse("ATTIVA_PROTOCOLLAZIONE_DOCUMENTI_AUTOMATICA").ToString() == "1")
            {
                try
                {
                    string[] protocollo = Protocolla(configurazione, dati, stampa);
                    if (!string.IsNullOrEmpty(protocollo[0]))
                    {
                        SalvaProtocollo(protocollo[0], protocollo[1], int.Parse(dati.Codice));
                        model.NumeroProtocollo = protocollo[0];
                        model.DataProtocollo = protocollo[1];
                    }
                }
                catch (Exception e)
                {
                    Logger.writeLog("ConfermaIscrizione - errore in protocollazione: " + e.ToString());
                }
            }
            return View(model);
        }

        // la stampa della domanda o delle credenziali fatta da ConfermaIscrizione, con la stessa chiave di accesso: la cartella degli allegati non si apre dal web
        public ActionResult Documento(string codiceFiscale, string hash, string documento)
        {
            if (GenericHelper.GetMd5Hash(codiceFiscale + "&" + ConfigurationHelper.ChiaveSegreta) != hash || (documento != "iscrizione" && documento != "credenziali"))
            {
                return RedirectToAction("Login", "Login");
            }
            return File(Server.MapPath(CartellaStampe(codiceFiscale) + documento + ".pdf"), "application/pdf");
        }

        // cartella delle stampe dell'alunno per l'anno delle iscrizioni, con il codice fiscale davanti al nome del file
        private static string CartellaStampe(string codiceFiscale)
        {
            int anno = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4));
            if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
            {
                anno += 1;
            }
            return "~/Contenuto/Allegati/" + anno + "-" + (anno + 1) + "/" + codiceFiscale + "/" + codiceFiscale;
        }

        // stampa in pdf dei dati dell'iscrizione con il modello di App_Data/Modelli (gruppo con il nome del modello)
        [NonAction]
        public void Stampa(string nomeModello, string stampa, DatiIscrizioneUtenteModels dati)
        {
            string pathStampa = Server.MapPath(stampa);
            Directory.CreateDirectory(Path.GetDirectoryName(pathStampa));
            using (Stream modello = System.IO.File.OpenRead(Server.MapPath("~/App_Data/Modelli/" + nomeModello + ".docx")))
            using (Stream pdf = new WordGenerator().Pdf(modello, new List<DatiIscrizioneUtenteModels> { dati }, nomeModello))
            using (Stream file = System.IO.File.Create(pathStampa))
            {
                pdf.Position = 0;
                pdf.CopyTo(file);
            }
        }

        // numero di protocollo della domanda di iscrizione dell'alunno
        [NonAction]
        public void SalvaProtocollo(string numero, string data, int codiceUtente)
        {
            using (SqlConnection conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (SqlCommand cmd = new SqlCommand("INSERT INTO SN_PROTOCOLLO_DOCUMENTI (CODICE_PROTOCOLLO, DATA_PROTOCOLLO, R_OPERAZIONE, R_UTENTE, CREATED_AT) VALUES (@CODICE, @DATA, 6, @UTENTE, GETDATE())", conn))
            {
                cmd.Parameters.AddWithValue("@CODICE", numero);
                cmd.Parameters.AddWithValue("@DATA", data);
                cmd.Parameters.AddWithValue("@UTENTE", codiceUtente);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // chiamata di PaDoc con la registrazione (xmlmetadata in base64) della domanda dell'alunno codice
        [HttpPost]
        public ActionResult AggiornaProtocolloPaDoc(string xmlmetadata, string codice)
        {
            var registrazione = Providers.PaDoc.Services.Update(xmlmetadata, codice);
            SalvaProtocollo(registrazione.NumeroProtocollo, registrazione.DataProtocollo, int.Parse(registrazione.CodiceUnivocoPratica));
            return new HttpStatusCodeResult(200);
        }

        // chiamata di PaDoc quando la registrazione non riesce
        [HttpPost]
        public ActionResult ErroreProtocolloPaDoc(string xmlmetadata)
        {
            Logger.writeLog("ErroreProtocolloPaDoc - " + xmlmetadata);
            return new HttpStatusCodeResult(200);
        }

        // protocolla la domanda con il provider configurato: { numero, data } (numero vuoto se non assegnato)
        [NonAction]
        public string[] Protocolla(ConfigurazioneProtocollo configurazione, DatiIscrizioneUtenteModels dati, string stampa)
        {
            string pathStampa = Server.MapPath(stampa);
            string oggetto = "Domanda di iscrizione " + dati.Cognome + " " + dati.Nome;
            string oggi = DateTime.Now.ToShortDateString();
            FileInfo file = new FileInfo(pathStampa);
            switch (configurazione.Provider)
            {
                case "Dalbeno":
                    {
                        var services = new Providers.Dalbeno.Services(configurazione);
                        DateTime nascita;
                        DateTime.TryParse(dati.DataNascitaPagante, out nascita);
                        var pagante = new Providers.Dalbeno.Pagante { Cognome = dati.CognomePagante, Nome = dati.NomePagante, CodiceFiscale = dati.CodiceFiscalePagante, Citta = dati.CittaPagante, Indirizzo = dati.IndirizzoPagante, Cap = dati.CapPagante, Provincia = dati.ProvinciaPagante, DataNascita = nascita, CittaNascita = dati.CittaNatalePagante, ProvinciaNascita = dati.ProvinciaNatalePagante, Email = dati.Email };
                        var documento = new Providers.Dalbeno.Documento { ID = services.UploadFile(pathStampa), FileName = file.Name, Primario = true };
                        var response = services.InserisciProtocollo(pagante, new List<Providers.Dalbeno.Documento> { documento }, oggetto, School.Net.Protocollazione.WSDalbenoProtocollo.verso.A);
                        var registrazione = response.esito ? response.Items.OfType<School.Net.Protocollazione.WSDalbenoProtocollo.ProtocolloResponse>().FirstOrDefault() : null;
                        return registrazione == null ? new string[] { null, null } : new string[] { registrazione.numero, registrazione.data.ToShortDateString() };
                    }
                case "Datagraph":
                    {
                        var services = new Providers.Datagraph.Services(configurazione);
                        string token = services.Login();
                        var documento = services.InserisciDocumento(file, token);
                        var ret = services.Protocollazione(oggetto, dati.CognomePagante, dati.NomePagante, dati.CodiceFiscalePagante, dati.CognomePagante + " " + dati.NomePagante,
                            new School.Net.Protocollazione.WSDatagraph.Documento { id = documento.lngDocID.ToString(), nome = file.Name }, null, token);
                        return ret.lngErrNumber == 0 ? new string[] { ret.lngNumPG.ToString(), ret.strDataPG } : new string[] { null, null };
                    }
                case "Halley":
                    {
                        var services = new Providers.Halley.Services(configurazione);
                        var response = services.NuovoProtocollo(services.GetDatiProtocollo(oggetto, dati.NomePagante, dati.CognomePagante, dati.CodiceFiscalePagante, dati.CittaPagante, dati.IndirizzoPagante, dati.ProvinciaPagante, dati.Email),
                            services.GetAllegato(pathStampa), new List<School.Net.Protocollazione.WS_Halley.FileType>());
                        return response.NuovoProtocolloResult == 0 ? new string[] { response.Protocollo, oggi } : new string[] { null, null };
                    }
                case "Velnetec":
                    {
                        var services = new Providers.Velnetec.Services(configurazione);
                        var model = new Providers.Velnetec.Model();
                        string token = services.Authenticate();
                        School.Net.Protocollazione.WS_Velnetec.messageResult dettagli;
                        var allegato = services.InsertDocumento(token, pathStampa, out dettagli);
                        var ret = services.InsertProtocollo(token, model.GetRetProtocollo("A", configurazione.UfficioOperatore, configurazione.Classificazione,
                            model.GetMittente(dati.CognomePagante + " " + dati.NomePagante, dati.IndirizzoPagante, dati.CapPagante, dati.CittaPagante, dati.ProvinciaPagante, dati.Email, dati.CodiceFiscalePagante),
                            new List<School.Net.Protocollazione.WS_Velnetec.allegatoPrecaricato> { allegato },
                            new List<School.Net.Protocollazione.WS_Velnetec.trasmissione> { model.GetTrasmissione(configurazione.CodiceDestinatario, configurazione.CodiceUfficio) },
                            DBTabellaSistema.GetDatoByClasse("COMUNE").ToString(), oggetto), out dettagli);
                        services.DestroyToken(token);
                        return new string[] { ret.numeroProtocollo, ret.dataProtocollo };
                    }
                case "HyperSIC":
                    {
                        var services = new Providers.HyperSIC.Services(configurazione);
                        DataRow protocollo = services.InserisciProtocollo(configurazione, oggetto,
                            new Providers.HyperSIC.Models.MittenteProtocollo("", dati.CognomePagante + " " + dati.NomePagante, dati.IndirizzoPagante, dati.CapPagante, "", dati.CittaPagante),
                            new Providers.HyperSIC.Models.DestinatarioProtocollo(configurazione.CodiceDestinatario, "", "", "", configurazione.CodiceUfficio, "", "")).Tables["protocollo"].Rows[0];
                        services.InserisciAllegatoProtocollo(protocollo["codice"].ToString(),
                            new List<Providers.HyperSIC.Models.AllegatoProtocollo> { new Providers.HyperSIC.Models.AllegatoProtocollo { FileName = file.Name, FIleByte = System.IO.File.ReadAllBytes(pathStampa) } });
                        return new string[] { protocollo["numero"].ToString(), protocollo["data"].ToString() };
                    }
                case "Kibernetes":
                    {
                        var response = new Providers.Kibernetes.Services(configurazione).CaricaEntrata(
                            new List<School.Net.Protocollazione.WSKibernetes.DataToImport> { new School.Net.Protocollazione.WSKibernetes.DataToImport { NomeFile = file.Name, Contenuto = System.IO.File.ReadAllBytes(pathStampa) } },
                            dati.CodiceFiscalePagante, dati.Cellulare, dati.CognomePagante + " " + dati.NomePagante, oggetto, configurazione.Classificazione);
                        return response.Status == School.Net.Protocollazione.WSKibernetes.StatusCode.Ok ? new string[] { response.NumeroProtocollo.ToString(), oggi } : new string[] { null, null };
                    }
                case "SicraWeb":
                    {
                        var services = new Providers.SicraWeb.Services(configurazione);
                        DateTime nascita;
                        var mittente = services.GetMittenteDestintario(dati.CodiceFiscalePagante, dati.NomePagante, dati.CognomePagante, dati.IndirizzoPagante,
                            DateTime.TryParse(dati.DataNascitaPagante, out nascita) ? nascita : (DateTime?)null, dati.Email, dati.Cellulare);
                        var response = services.InserisciProtocolloEAnagrafiche(services.GetDatiProtocollo(oggetto, mittente,
                            new List<School.Net.Protocollazione.WS_SicraWeb.AllegatoIn> { services.GetAllegato(pathStampa) }));
                        return response.Errore == null ? new string[] { response.NumeroProtocollo.ToString(), response.DataProtocollo } : new string[] { null, null };
                    }
                case "Quaratec":
                    {
                        var services = new Providers.Quaratec.Services(configurazione, configurazione.UrlWs + "/oauth2/token");
                        var pratica = services.Protocolla(services.GetPraticaProtocolla(oggetto, dati.CognomePagante, dati.NomePagante, dati.CodiceFiscalePagante, dati.Email,
                            new List<Providers.Quaratec.Models.DraraLorBLProtocolloModelsAllegatoWS> { services.GetAllegato(file, true, false, null, oggetto, "application/pdf") }));
                        return new string[] { pratica.NumeroProtocollo.ToString(), pratica.DataRegistrazione.HasValue ? pratica.DataRegistrazione.Value.ToShortDateString() : oggi };
                    }
                case "PaDigitale":
                    {
                        var result = new Providers.PaDigitale.Services(configurazione).InserisciProtocollo(oggetto, new List<FileInfo> { file }, dati.CognomePagante, dati.NomePagante, dati.CodiceFiscalePagante).InsProtocolloResult;
                        return result.RESULT == "S" ? new string[] { result.Numero.ToString(), result.DataProtocollo } : new string[] { null, null };
                    }
                case "PaDoc":
                    {
                        // PaDoc assegna il numero in seguito, con la chiamata di aggiornamento
                        string indirizzo = Request.Url.GetLeftPart(UriPartial.Authority);
                        new Providers.PaDoc.Services(configurazione).Register(new Providers.PaDoc.DatiProtocollo(oggetto, indirizzo, null,
                            indirizzo + Url.Action("AggiornaProtocolloPaDoc", new { codice = dati.Codice }), indirizzo + Url.Action("ErroreProtocolloPaDoc"), 1, int.Parse(dati.Codice), null, indirizzo + Url.Content(stampa)),
                            null, new List<Providers.PaDoc.ModelRequest.Doc>());
                        return new string[] { null, null };
                    }
            }
            return new string[] { null, null };
        }
    }
}
