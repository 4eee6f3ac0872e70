using System;
using System.Globalization;
using System.Net.Mail;
using System.Web.Mvc;
using School.Net.DB;

namespace iscrizioniNetMvc.Controllers
{
    public partial class ContenutoController : Controller
    {
        private static readonly string[] FormatiData = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss" };

        // data del server (gg/mm/aaaa) nel formato dei campi data del tema Agid (aaaa-mm-gg)
        [NonAction]
        public string ToBootstrapDate(string data)
        {
            DateTime valore;
            if (string.IsNullOrWhiteSpace(data) || !DateTime.TryParseExact(data.Trim(), FormatiData, CultureInfo.InvariantCulture, DateTimeStyles.None, out valore))
                return data;
            return valore.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        // data inviata dal modulo (aaaa-mm-gg o gg/mm/aaaa) nel formato del server (gg/mm/aaaa)
        [NonAction]
        public string ToServerDate(string data)
        {
            DateTime valore;
            if (string.IsNullOrWhiteSpace(data) || !DateTime.TryParseExact(data.Trim(), FormatiData, CultureInfo.InvariantCulture, DateTimeStyles.None, out valore))
                return data;
            return valore.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        // avviso al gestore: il codice fiscale dell'alunno è già su un'altra iscrizione
        [NonAction]
        public void InviaMailErrorIscrizioni(string email, string codiceUtente, string codiceFiscale, string nome)
        {
            InviaMail(email, "Errore iscrizioni: codice fiscale " + codiceFiscale + " già presente", "Salvataggio dell'iscrizione non eseguito: il codice fiscale " + codiceFiscale + " (" + nome + ") è già presente nelle iscrizioni. Codice utente assegnato: " + codiceUtente + ". Data: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + ".");
        }

        // invio di una mail secondo system.net/mailSettings (cartella di prelievo o server SMTP)
        public static bool InviaMail(string email, string oggetto, string testo)
        {
            try
            {
                using (var messaggio = new MailMessage())
                using (var smtp = new SmtpClient())
                {
                    // lo SmtpClient di Mono legge da system.net/mailSettings solo host e mittente: il metodo di consegna come configurato
                    var impostazioni = (System.Net.Configuration.SmtpSection)System.Configuration.ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                    smtp.DeliveryMethod = impostazioni.DeliveryMethod;
                    smtp.PickupDirectoryLocation = impostazioni.SpecifiedPickupDirectory.PickupDirectoryLocation;
                    if (messaggio.From == null && !string.IsNullOrEmpty(impostazioni.From)) messaggio.From = new MailAddress(impostazioni.From);
                    messaggio.To.Add(email);
                    messaggio.Subject = oggetto;
                    messaggio.Body = testo;
                    smtp.Send(messaggio);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.writeLog("invio mail a " + email + " non riuscito: " + ex.Message);
                return false;
            }
        }
    }
}
