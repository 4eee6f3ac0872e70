/*
 * Handles POST endpoints that store and remove enrolment attachments on the server disk. Each
 * endpoint answers with a JSON object whose Stato is "OK" or "KO" and whose Messaggio carries the
 * user-facing text. Uploads read a codice fiscale and a file from the posted form and refuse once
 * the enrolment reads as confirmed. They then derive a school-year folder from system settings,
 * check the file's extension and size, and save it under Contenuto/Allegati/<year>/<codice
 * fiscale>/<subfolder>. Deletes take a physical path plus a codice fiscale, repeat the
 * confirmation check, may refuse to remove the last copy of a mandatory attachment, and delete
 * only paths that PercorsoConsentito places inside an expected folder. NomeCartellaValido and
 * PercorsoConsentito are the shared guards that stop form values from moving the target path
 * outside those folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using School.Net.DB;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.App_Start;
using DBTabellaSistema = iscrizioniNetMvc.DB.DBTabellaSistema;

namespace iscrizioniNetMvc.Controllers
{
    public partial class ContenutoController : Controller
    {
        // Upload File
        [HttpPost]
        public JsonResult UploadIsee002()
        {
            string messaggioRitorno = "";
            string nomeFile = "";
            // The codice fiscale is upper-cased before it becomes a folder name, so uploads for
            // one person land in one folder whatever case the form used. This read and the
            // validation below sit before the try block.
            string codiceFiscale = Request.Form["codiceFiscale"].ToString().ToUpper();
            // NomeCartellaValido rejects values containing characters not allowed in a file name,
            // such as path separators, and values made only of dots or spaces. This keeps the
            // folder segment from leaving the Allegati tree.
            if (!NomeCartellaValido(codiceFiscale))
            {
                return Json(new { Stato = "KO", Messaggio = "Errore nel caricamento" }, JsonRequestBehavior.AllowGet);
            }
            try
            {
                // Only Request.Files[0] is stored, and any further files in the same request are
                // ignored. The success message asks the user to repeat the operation for each
                // extra attachment.
                if (Request.Files.Count > 0)
                {
                    // The confirmation lookup runs before anything is written. Only the first
                    // entry of the returned dictionary is read; if its value is "true" in any
                    // letter case, the upload is refused. An empty dictionary lets the upload go
                    // on.
                    Dictionary<string, string> dictionaryCheckConferma = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI",
                        "CODICE", "CONFERMA_ISCRIZIONE", "CODICE_FISCALE", codiceFiscale, false);
                    if (dictionaryCheckConferma.Count > 0)
                    {
                        var value = dictionaryCheckConferma.First();
                        if (value.Value.ToString().ToLower() == "true"){
                            messaggioRitorno = "Attenzione: la domanda d'iscrizione è già stata confermata dal gestore del servizio. NON è possibile caricare l'allegato";
                            return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    // The year folder follows two settings. ANNO_SCOLASTICO_ISCRIZIONI equal to
                    // "successivo", after trimming and in any case, shifts the folder one year
                    // ahead of ANNO_SCOLASTICO.
                    bool obbligoAnnoRinnovoIscrizione = false;
                    string cartellaAnno = "";
                    if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
                    {
                        obbligoAnnoRinnovoIscrizione = true;
                    }
                    if (obbligoAnnoRinnovoIscrizione == false)
                    {
                        // Only the first four characters of ANNO_SCOLASTICO are used, and they
                        // must parse as an integer. A value starting "2024" gives "2024-2025" here
                        // and "2025-2026" in the else branch. A shorter or non-numeric value
                        // throws, and the catch turns that into "Errore nel caricamento".
                        cartellaAnno = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString();
                    }
                    else
                    {
                        cartellaAnno = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
                    }
                    HttpPostedFileBase fileObj = Request.Files[0];
                    // Path.GetFileName drops any directory part sent by the client, so only the
                    // bare file name is joined to the target folder.
                    nomeFile = Path.GetFileName(fileObj.FileName);
                    // ToLower makes the extension test case-insensitive, so "scan.PDF" passes.
                    // Only the name is tested, not the file content.
                    if (nomeFile.ToLower().EndsWith(".pdf") || nomeFile.ToLower().EndsWith(".jpg") || nomeFile.ToLower().EndsWith(".png"))
                    {
                        // ContentLength must be between 1 and 4,999,999 bytes. An empty file and a
                        // file of exactly 5,000,000 bytes both get the 5 MB message.
                        if (fileObj != null && fileObj.ContentLength > 0 && fileObj.ContentLength < 5000000)
                        {
                            // Server.MapPath turns the virtual folder under the application root
                            // into a physical path. CreateDirectory builds any missing year,
                            // codice fiscale and Isee folders in one call.
                            string directoryPath = Server.MapPath("~/Contenuto/Allegati/" + cartellaAnno + "/" + codiceFiscale + "/Isee/");
                            if (!Directory.Exists(directoryPath))
                            {
                                Directory.CreateDirectory(directoryPath);
                            }
                            // The saved file keeps the client's file name, so a second upload with
                            // the same name targets the same path in this folder.
                            string percorsoDownload = Path.Combine(directoryPath, nomeFile);
                            fileObj.SaveAs(percorsoDownload);
                            messaggioRitorno = "Allegato caricato, ripetere operazione per allegare un altro file";
                            // PercorsoDownload is the physical server path of the saved file, the
                            // same kind of path the delete actions test with PercorsoConsentito.
                            return Json(new { Stato = "OK", Messaggio = messaggioRitorno, NomeFile = nomeFile, PercorsoDownload = percorsoDownload }, JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            messaggioRitorno = "Allegato NON caricato, il file deve avere una dimensione massima di 5 MB";
                            return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    else
                    {
                        messaggioRitorno = "Allegato NON caricato, il file deve essere di tipo PDF, JPG o PNG";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    messaggioRitorno = "Nessun File selezionato, si prega di selezionare un file";
                    return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                }
            }
            catch
            {
                // Any exception from the lookup, the settings parsing, folder creation or saving
                // ends here with one generic message, so the client cannot tell which step failed.
                messaggioRitorno = "Errore nel caricamento";
                return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// UploadIsee004 runs the same steps as UploadIsee002 and writes into the same Isee
        /// subfolder, so files from both actions share one folder.
        /// </summary>
        [HttpPost]
        public JsonResult UploadIsee004()
        {
            string messaggioRitorno = "";
            string nomeFile = "";
            // As in UploadIsee002, the upper-cased codice fiscale becomes the second folder
            // segment and is validated before the try block.
            string codiceFiscale = Request.Form["codiceFiscale"].ToString().ToUpper();
            if (!NomeCartellaValido(codiceFiscale))
            {
                return Json(new { Stato = "KO", Messaggio = "Errore nel caricamento" }, JsonRequestBehavior.AllowGet);
            }
            try
            {
                if (Request.Files.Count > 0)
                {
                    // The same first-entry "true" test blocks uploads once the enrolment reads as
                    // confirmed.
                    Dictionary<string, string> dictionaryCheckConferma = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI",
                        "CODICE", "CONFERMA_ISCRIZIONE", "CODICE_FISCALE", codiceFiscale, false);
                    if (dictionaryCheckConferma.Count > 0)
                    {
                        var value = dictionaryCheckConferma.First();
                        if (value.Value.ToString().ToLower() == "true")
                        {
                            messaggioRitorno = "Attenzione: la domanda d'iscrizione è già stata confermata dal gestore del servizio. NON è possibile caricare l'allegato";
                            return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    bool obbligoAnnoRinnovoIscrizione = false;
                    string cartellaAnno = "";
                    if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
                    {
                        obbligoAnnoRinnovoIscrizione = true;
                    }
                    if (obbligoAnnoRinnovoIscrizione == false)
                    {
                        // The year folder is derived exactly as in UploadIsee002: for example
                        // "2024-2025", or "2025-2026" when the "successivo" setting is active.
                        cartellaAnno = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString();
                    }
                    else
                    {
                        cartellaAnno = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
                    }
                    HttpPostedFileBase fileObj = Request.Files[0];
                    nomeFile = Path.GetFileName(fileObj.FileName);
                    if (nomeFile.ToLower().EndsWith(".pdf") || nomeFile.ToLower().EndsWith(".jpg") || nomeFile.ToLower().EndsWith(".png"))
                    {
                        // The size window is again 1 to 4,999,999 bytes.
                        if (fileObj != null && fileObj.ContentLength > 0 && fileObj.ContentLength < 5000000)
                        {
                            string directoryPath = Server.MapPath("~/Contenuto/Allegati/" + cartellaAnno + "/" + codiceFiscale + "/Isee/");
                            if (!Directory.Exists(directoryPath))
                            {
                                Directory.CreateDirectory(directoryPath);
                            }
                            string percorsoDownload = Path.Combine(directoryPath, nomeFile);
                            // The target is the Isee subfolder of the person's year folder.
                            fileObj.SaveAs(percorsoDownload);
                            messaggioRitorno = "Allegato caricato, ripetere operazione per allegare un altro file";
                            return Json(new { Stato = "OK", Messaggio = messaggioRitorno, NomeFile = nomeFile, PercorsoDownload = percorsoDownload }, JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            messaggioRitorno = "Allegato NON caricato, il file deve avere una dimensione massima di 5 MB";
                            return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    else
                    {
                        messaggioRitorno = "Allegato NON caricato, il file deve essere di tipo PDF, JPG o PNG";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    messaggioRitorno = "Nessun File selezionato, si prega di selezionare un file";
                    return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                }
            }
            catch
            {
                messaggioRitorno = "Errore nel caricamento";
                return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// UploadDieta001 follows the UploadIsee002 flow; only the last folder segment changes to
        /// Dieta.
        /// </summary>
        [HttpPost]
        public JsonResult UploadDieta001()
        {
            string messaggioRitorno = "";
            string nomeFile = "";
            string codiceFiscale = Request.Form["codiceFiscale"].ToString().ToUpper();
            if (!NomeCartellaValido(codiceFiscale))
            {
                return Json(new { Stato = "KO", Messaggio = "Errore nel caricamento" }, JsonRequestBehavior.AllowGet);
            }
            try
            {
                if (Request.Files.Count > 0)
                {
                    // The upload is refused when the first entry of the lookup reads "true", and
                    // an empty result lets it continue.
                    Dictionary<string, string> dictionaryCheckConferma = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI",
                        "CODICE", "CONFERMA_ISCRIZIONE", "CODICE_FISCALE", codiceFiscale, false);
                    if (dictionaryCheckConferma.Count > 0)
                    {
                        var value = dictionaryCheckConferma.First();
                        if (value.Value.ToString().ToLower() == "true"){
                            messaggioRitorno = "Attenzione: la domanda d'iscrizione è già stata confermata dal gestore del servizio. NON è possibile caricare l'allegato";
                            return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    bool obbligoAnnoRinnovoIscrizione = false;
                    string cartellaAnno = "";
                    if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
                    {
                        obbligoAnnoRinnovoIscrizione = true;
                    }
                    if (obbligoAnnoRinnovoIscrizione == false)
                    {
                        // The year folder is computed from ANNO_SCOLASTICO as in the other
                        // uploads. Any parse failure ends in the generic catch.
                        cartellaAnno = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString();
                    }
                    else
                    {
                        cartellaAnno = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
                    }
                    HttpPostedFileBase fileObj = Request.Files[0];
                    nomeFile = Path.GetFileName(fileObj.FileName);
                    if (nomeFile.ToLower().EndsWith(".pdf") || nomeFile.ToLower().EndsWith(".jpg") || nomeFile.ToLower().EndsWith(".png"))
                    {
                        // Files of zero bytes or of 5,000,000 bytes and above get the 5 MB
                        // message.
                        if (fileObj != null && fileObj.ContentLength > 0 && fileObj.ContentLength < 5000000)
                        {
                            // Files go to Contenuto/Allegati/<year>/<codice fiscale>/Dieta/, a
                            // folder shared with UploadDieta002.
                            string directoryPath = Server.MapPath("~/Contenuto/Allegati/" + cartellaAnno + "/" + codiceFiscale + "/Dieta/");
                            if (!Directory.Exists(directoryPath))
                            {
                                Directory.CreateDirectory(directoryPath);
                            }
                            string percorsoDownload = Path.Combine(directoryPath, nomeFile);
                            fileObj.SaveAs(percorsoDownload);
                            messaggioRitorno = "Allegato caricato, ripetere operazione per allegare un altro file";
                            return Json(new { Stato = "OK", Messaggio = messaggioRitorno, NomeFile = nomeFile, PercorsoDownload = percorsoDownload }, JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            messaggioRitorno = "Allegato NON caricato, il file deve avere una dimensione massima di 5 MB";
                            return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    else
                    {
                        messaggioRitorno = "Allegato NON caricato, il file deve essere di tipo PDF, JPG o PNG";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    messaggioRitorno = "Nessun File selezionato, si prega di selezionare un file";
                    return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                }
            }
            catch
            {
                messaggioRitorno = "Errore nel caricamento";
                return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// UploadDieta002 repeats UploadDieta001 step for step and stores into the same Dieta
        /// subfolder.
        /// </summary>
        [HttpPost]
        public JsonResult UploadDieta002()
        {
            string messaggioRitorno = "";
            string nomeFile = "";
            string codiceFiscale = Request.Form["codiceFiscale"].ToString().ToUpper();
            if (!NomeCartellaValido(codiceFiscale))
            {
                return Json(new { Stato = "KO", Messaggio = "Errore nel caricamento" }, JsonRequestBehavior.AllowGet);
            }
            try
            {
                if (Request.Files.Count > 0)
                {
                    // The confirmation check again reads only the first dictionary entry.
                    Dictionary<string, string> dictionaryCheckConferma = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI",
                        "CODICE", "CONFERMA_ISCRIZIONE", "CODICE_FISCALE", codiceFiscale, false);
                    if (dictionaryCheckConferma.Count > 0)
                    {
                        var value = dictionaryCheckConferma.First();
                        if (value.Value.ToString().ToLower() == "true")
                        {
                            messaggioRitorno = "Attenzione: la domanda d'iscrizione è già stata confermata dal gestore del servizio. NON è possibile caricare l'allegato";
                            return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    bool obbligoAnnoRinnovoIscrizione = false;
                    string cartellaAnno = "";
                    if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
                    {
                        obbligoAnnoRinnovoIscrizione = true;
                    }
                    if (obbligoAnnoRinnovoIscrizione == false)
                    {
                        cartellaAnno = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString();
                    }
                    else
                    {
                        cartellaAnno = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
                    }
                    HttpPostedFileBase fileObj = Request.Files[0];
                    nomeFile = Path.GetFileName(fileObj.FileName);
                    if (nomeFile.ToLower().EndsWith(".pdf") || nomeFile.ToLower().EndsWith(".jpg") || nomeFile.ToLower().EndsWith(".png"))
                    {
                        // The same extension list and size window apply as in the other uploads.
                        if (fileObj != null && fileObj.ContentLength > 0 && fileObj.ContentLength < 5000000)
                        {
                            // This is the same Dieta target folder that UploadDieta001 uses.
                            string directoryPath = Server.MapPath("~/Contenuto/Allegati/" + cartellaAnno + "/" + codiceFiscale + "/Dieta/");
                            if (!Directory.Exists(directoryPath))
                            {
                                Directory.CreateDirectory(directoryPath);
                            }
                            string percorsoDownload = Path.Combine(directoryPath, nomeFile);
                            fileObj.SaveAs(percorsoDownload);
                            messaggioRitorno = "Allegato caricato, ripetere operazione per allegare un altro file";
                            return Json(new { Stato = "OK", Messaggio = messaggioRitorno, NomeFile = nomeFile, PercorsoDownload = percorsoDownload }, JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            messaggioRitorno = "Allegato NON caricato, il file deve avere una dimensione massima di 5 MB";
                            return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    else
                    {
                        messaggioRitorno = "Allegato NON caricato, il file deve essere di tipo PDF, JPG o PNG";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    messaggioRitorno = "Nessun File selezionato, si prega di selezionare un file";
                    return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                }
            }
            catch
            {
                messaggioRitorno = "Errore nel caricamento";
                return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// UploadServiz003 takes its last folder segment from the posted "servizio" value instead
        /// of a fixed name.
        /// </summary>
        [HttpPost]
        public JsonResult UploadServiz003()
        {
            string messaggioRitorno = "";
            string nomeFile = "";
            string codiceFiscale = Request.Form["codiceFiscale"].ToString().ToUpper();
            if (!NomeCartellaValido(codiceFiscale))
            {
                return Json(new { Stato = "KO", Messaggio = "Errore nel caricamento" }, JsonRequestBehavior.AllowGet);
            }
            try
            {
                if (Request.Files.Count > 0)
                {
                    // The confirmation lookup runs before the servizio value is read, so a
                    // confirmed enrolment is refused whatever servizio says.
                    Dictionary<string, string> dictionaryCheckConferma = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI",
                        "CODICE", "CONFERMA_ISCRIZIONE", "CODICE_FISCALE", codiceFiscale, false);
                    if (dictionaryCheckConferma.Count > 0)
                    {
                        var value = dictionaryCheckConferma.First();
                        if (value.Value.ToString().ToLower() == "true")
                        {
                            messaggioRitorno = "Attenzione: la domanda d'iscrizione è già stata confermata dal gestore del servizio. NON è possibile caricare l'allegato";
                            return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    bool obbligoAnnoRinnovoIscrizione = false;
                    string cartellaAnno = "";
                    if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
                    {
                        obbligoAnnoRinnovoIscrizione = true;
                    }
                    if (obbligoAnnoRinnovoIscrizione == false)
                    {
                        cartellaAnno = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString();
                    }
                    else
                    {
                        cartellaAnno = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
                    }
                    HttpPostedFileBase fileObj = Request.Files[0];
                    // servizio is upper-cased and passed through NomeCartellaValido because it
                    // becomes a path segment. For example, "mensa" becomes the folder "MENSA",
                    // while a value holding a path separator or only dots is refused with the
                    // generic error.
                    var servizio = Request.Form["servizio"].ToString().ToUpper();
                    if (!NomeCartellaValido(servizio))
                    {
                        messaggioRitorno = "Errore nel caricamento";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                    }
                    nomeFile = Path.GetFileName(fileObj.FileName);
                    if (nomeFile.ToLower().EndsWith(".pdf") || nomeFile.ToLower().EndsWith(".jpg") || nomeFile.ToLower().EndsWith(".png"))
                    {
                        if (fileObj != null && fileObj.ContentLength > 0 && fileObj.ContentLength < 5000000)
                        {
                            // The resulting layout is <year>/<codice fiscale>/<SERVIZIO>/, which
                            // is the layout DeleteFileServiz003 checks when it compares the folder
                            // two levels above a file with the codice fiscale.
                            string directoryPath = Server.MapPath("~/Contenuto/Allegati/" + cartellaAnno + "/" + codiceFiscale + "/" + servizio.ToUpper() + "/");
                            if (!Directory.Exists(directoryPath))
                            {
                                Directory.CreateDirectory(directoryPath);
                            }
                            string percorsoDownload = Path.Combine(directoryPath, nomeFile);
                            fileObj.SaveAs(percorsoDownload);
                            messaggioRitorno = "Allegato caricato, ripetere operazione per allegare un altro file";
                            // As in the other uploads, the JSON returns the bare name and the
                            // physical path of the stored file.
                            return Json(new { Stato = "OK", Messaggio = messaggioRitorno, NomeFile = nomeFile, PercorsoDownload = percorsoDownload }, JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            messaggioRitorno = "Allegato NON caricato, il file deve avere una dimensione massima di 5 MB";
                            return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    else
                    {
                        messaggioRitorno = "Allegato NON caricato, il file deve essere di tipo PDF, JPG o PNG";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    messaggioRitorno = "Nessun File selezionato, si prega di selezionare un file";
                    return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
                }
            }
            catch
            {
                messaggioRitorno = "Errore nel caricamento";
                return Json(new { Stato = "KO", Messaggio = messaggioRitorno }, JsonRequestBehavior.AllowGet);
            }
        }

        //metodo fisso per eliminazione
        [HttpPost]
        public JsonResult DeleteFileServiz003(string filepercorso,string codicefiscale)
        {
            // Deletion is blocked for a confirmed enrolment by the same first-entry "true" test
            // used by the uploads. This lookup receives the codice fiscale as posted, before it is
            // validated and without upper-casing.
            try
            {
                Dictionary<string, string> dictionaryCheckConferma = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI",
                        "CODICE", "CONFERMA_ISCRIZIONE", "CODICE_FISCALE", codicefiscale, false);
                if (dictionaryCheckConferma.Count > 0)
                {
                    var value = dictionaryCheckConferma.First();
                    if (value.Value.ToString().ToLower() == "true")
                    {
                        var messaggioRitornoRip = "Attenzione: la domanda d'iscrizione è già stata confermata dal gestore del servizio. NON è possibile eliminare l'allegato";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
                    }
                }
                // These checks run only when filepercorso is non-empty. The path must resolve
                // inside Contenuto/Allegati, and the folder two levels above the file must carry
                // the codice fiscale, compared without regard to case. For
                // ...\Allegati\2024-2025\ABC\MENSA\a.pdf, calling GetDirectoryName twice gives
                // ...\ABC, and GetFileName of that gives "ABC". The year segment is not compared.
                if (filepercorso != null && filepercorso != "" && (!NomeCartellaValido(codicefiscale) || !PercorsoConsentito(filepercorso, Server.MapPath("~/Contenuto/Allegati/")) || !string.Equals(Path.GetFileName(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetFullPath(filepercorso)))), codicefiscale, StringComparison.OrdinalIgnoreCase)))
                {
                    return Json(new { Stato = "KO", Messaggio = "Errore nell'eliminazione" }, JsonRequestBehavior.AllowGet);
                }
                if (filepercorso != null && filepercorso != "")
                {
                    // File.Delete does not throw when the file is already gone, so a missing file
                    // still gets the OK answer.
                    System.IO.File.Delete(filepercorso);
                    return Json(new { Stato = "OK", Messaggio = "File eliminato correttamente" }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    // A null or empty filepercorso ends here without touching the disk.
                    string messaggioRitornoRip = "Nessun File selezionato, si prega di selezionare un file";
                    return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception)
            {
                // Exceptions from the lookup, from Path.GetFullPath on a malformed path, or from
                // the delete itself all give the same generic message.
                string messaggioRitornoRip = "Errore nell'eliminazione";
                return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
            }
        }

            //metodo fisso per eliminazione
        [HttpPost]
        public JsonResult DeleteFile(string filepercorso,string codicefiscale)
        {
            // DeleteFile adds a rule on top of the confirmation check: when the portal requires an
            // attachment, the last uploaded file in the person's year folder cannot be removed.
            try
            {
                // The same first-entry "true" test stops deletions once the enrolment reads as
                // confirmed.
                Dictionary<string, string> dictionaryCheckConferma = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI",
                        "CODICE", "CONFERMA_ISCRIZIONE", "CODICE_FISCALE", codicefiscale, false);
                if (dictionaryCheckConferma.Count > 0)
                {
                    var value = dictionaryCheckConferma.First();
                    if (value.Value.ToString().ToLower() == "true")
                    {
                        var messaggioRitornoRip = "Attenzione: la domanda d'iscrizione è già stata confermata dal gestore del servizio. NON è possibile eliminare l'allegato";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
                    }
                }
                // The year folder must match the one the uploads used, so it is derived with the
                // same two settings and the same four-character parse of ANNO_SCOLASTICO.
                bool obbligoAnnoRinnovoIscrizione = false;
                string cartellaAnno = "";
                if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
                {
                    obbligoAnnoRinnovoIscrizione = true;
                }
                if (obbligoAnnoRinnovoIscrizione == false)
                {
                    cartellaAnno = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString();
                }
                else
                {
                    cartellaAnno = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
                }
                    
                //solo se è obbligatorio devo verificare se è l'unico così non elimino
                if (DBTabellaSistema.GetDatoByClasse("OBBLIGO_ALLEGATO_PORTALE_ISCRIZIONI").ToString() == "1")
                {
                    // GetFiles without a search option lists only the top level of the person's
                    // folder, not the Isee, Dieta or service subfolders. If the folder does not
                    // exist, GetFiles throws DirectoryNotFoundException, and the catch answers
                    // "Errore nell'eliminazione".
                    string folderPath = Server.MapPath("~/Contenuto/Allegati/" + cartellaAnno + "/" + codicefiscale + "/");
                    int num = Directory.GetFiles(folderPath).Length;
                    // esclusiFile starts at 1 and grows by one for each of the files named <codice
                    // fiscale>informativa.pdf, iscrizione.pdf and credenziali.pdf that exist here.
                    // For example, with informativa and iscrizione present plus one other file,
                    // num is 3 and esclusiFile is 3, so the delete is refused. With a second extra
                    // file, num is 4 and the delete goes ahead.
                    int esclusiFile = 1;
                    if (System.IO.File.Exists(folderPath + codicefiscale + "informativa.pdf"))
                    {
                        esclusiFile =esclusiFile+1;
                    }
                    if (System.IO.File.Exists(folderPath + codicefiscale + "iscrizione.pdf"))
                    {
                        esclusiFile =esclusiFile+1;
                    }
                    if (System.IO.File.Exists(folderPath + codicefiscale + "credenziali.pdf"))
                    {
                        esclusiFile =esclusiFile+1;
                    }
                    // Only exact equality refuses. Any other count lets the request continue to
                    // the path checks.
                    if (num == esclusiFile)
                    {
                        var messaggioRitornoRip = "Caricare prima il nuovo file per eliminare il seguente.";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
                    }
                }
                // The allowed root here is the person's folder for the current year. Because
                // PercorsoConsentito is a prefix test, files in its subfolders also pass.
                if (filepercorso != null && filepercorso != "" && (!NomeCartellaValido(codicefiscale) || !PercorsoConsentito(filepercorso, Server.MapPath("~/Contenuto/Allegati/" + cartellaAnno + "/" + codicefiscale + "/"))))
                {
                    return Json(new { Stato = "KO", Messaggio = "Errore nell'eliminazione" }, JsonRequestBehavior.AllowGet);
                }
                if (filepercorso != null && filepercorso != "")
                {
                    // The delete runs only after the confirmation check, the mandatory-attachment
                    // count and the path checks, in that order.
                    System.IO.File.Delete(filepercorso);
                    return Json(new { Stato = "OK", Messaggio = "File eliminato correttamente" }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    // An empty filepercorso reaches this message only after the count rule above
                    // has already run.
                    string messaggioRitornoRip = "Nessun File selezionato, si prega di selezionare un file";
                    return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception)
            {
                string messaggioRitornoRip = "Errore nell'eliminazione";
                return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
            }
        }

        //metodo fisso per eliminazione
        [HttpPost]
        public JsonResult DeleteFileIsee001(string filepercorso,string codicefiscale)
        {
            // DeleteFileIsee001 guards the ISEE attachment: when it is mandatory, the Isee
            // subfolder must never be emptied by a delete.
            try
            {
                // The confirmation check matches the one in DeleteFile and the uploads.
                Dictionary<string, string> dictionaryCheckConferma = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI",
                        "CODICE", "CONFERMA_ISCRIZIONE", "CODICE_FISCALE", codicefiscale, false);
                if (dictionaryCheckConferma.Count > 0)
                {
                    var value = dictionaryCheckConferma.First();
                    if (value.Value.ToString().ToLower() == "true")
                    {
                        var messaggioRitornoRip = "Attenzione: la domanda d'iscrizione è già stata confermata dal gestore del servizio. NON è possibile eliminare l'allegato";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
                    }
                }
                bool obbligoAnnoRinnovoIscrizione = false;
                string cartellaAnno = "";
                if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
                {
                    obbligoAnnoRinnovoIscrizione = true;
                }
                if (obbligoAnnoRinnovoIscrizione == false)
                {
                    // The year folder is derived exactly as in DeleteFile, so the Isee folder
                    // counted below is the one the ISEE uploads wrote to.
                    cartellaAnno = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString();
                }
                else
                {
                    cartellaAnno = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() +"-"+ (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
                }
                
                //devo verificare solo se è di tipo obbligatorio tale file
                if (DBTabellaSistema.GetDatoByClasse("ALLEGATO_OBBLIGATORIO_ISCRIZIONI_ISEE").ToString() == "1")
                {
                    string folderPath = Server.MapPath("~/Contenuto/Allegati/" + cartellaAnno + "/" + codicefiscale + "/Isee/");
                    // Only the files directly inside the Isee subfolder are counted. With exactly
                    // one file the request is refused; with zero or two or more it continues. The
                    // count does not depend on which file filepercorso names.
                    int num = Directory.GetFiles(folderPath).Length;
                    int esclusiFile =1;
                    if (num == esclusiFile)
                    {
                        var messaggioRitornoRip = "Caricare prima il nuovo file per eliminare il seguente.";
                        return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
                    }
                }
                // The allowed root is the person's whole year folder, not just Isee, so any file
                // under it passes this test.
                if (filepercorso != null && filepercorso != "" && (!NomeCartellaValido(codicefiscale) || !PercorsoConsentito(filepercorso, Server.MapPath("~/Contenuto/Allegati/" + cartellaAnno + "/" + codicefiscale + "/"))))
                {
                    return Json(new { Stato = "KO", Messaggio = "Errore nell'eliminazione" }, JsonRequestBehavior.AllowGet);
                }
                if (filepercorso != null && filepercorso != "")
                {
                    // As in the other deletes, a path that no longer exists still yields "File
                    // eliminato correttamente".
                    System.IO.File.Delete(filepercorso);
                    return Json(new { Stato = "OK", Messaggio = "File eliminato correttamente" }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    string messaggioRitornoRip = "Nessun File selezionato, si prega di selezionare un file";
                    return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception)
            {
                // A missing Isee folder, a failed settings parse or a failed delete all end with
                // this generic message.
                string messaggioRitornoRip = "Errore nell'eliminazione";
                return Json(new { Stato = "KO", Messaggio = messaggioRitornoRip }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns true only for a non-null name with no character from
        /// Path.GetInvalidFileNameChars that still has something left after trimming dots and
        /// spaces from both ends. For example, "ABC" passes, while ".", " .. " and a name
        /// containing a path separator fail.
        /// </summary>
        private static bool NomeCartellaValido(string nome)
        {
            return nome != null && nome.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && nome.Trim('.', ' ').Length > 0;
        }

        /// <summary>
        /// Path.GetFullPath resolves ".." segments before comparing, so a path that climbs out of
        /// the base folder no longer starts with it. The base always ends with exactly one
        /// separator, so a sibling such as ...\ABC123X does not match the base ...\ABC123. The
        /// comparison ignores case.
        /// </summary>
        private static bool PercorsoConsentito(string percorso, string cartellaBase)
        {
            string radice = Path.GetFullPath(cartellaBase).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(percorso).StartsWith(radice, StringComparison.OrdinalIgnoreCase);
        }
    }
}
