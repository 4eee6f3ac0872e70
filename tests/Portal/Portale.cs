using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace iscrizioniNetMvc.Tests.Portal
{
    // The running portal (./start.sh): one browser session with its cookies, redirects not followed.
    public class Portale
    {
        public const string Indirizzo = "http://127.0.0.1:8080/";
        readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
        {
            BaseAddress = new Uri(Indirizzo),
            Timeout = TimeSpan.FromMinutes(3)
        };

        public static string ChiaveSegreta
        {
            get
            {
                var webConfig = Path.Combine(Path.GetDirectoryName(typeof(Portale).Assembly.Location), "../../../../iscrizioniNetMvc/src/Web.config");
                foreach (var add in XDocument.Load(webConfig).Descendants("add"))
                    if ((string)add.Attribute("key") == "ChiaveSegreta") return (string)add.Attribute("value");
                return null;
            }
        }

        public Risposta Get(string url)
        {
            return new Risposta(client.GetAsync(url).Result);
        }

        public Risposta Post(string url, params string[] campi)
        {
            var valori = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < campi.Length; i += 2) valori.Add(new KeyValuePair<string, string>(campi[i], campi[i + 1]));
            return new Risposta(client.PostAsync(url, new FormUrlEncodedContent(valori)).Result);
        }

        public Risposta Post(string url, HttpContent contenuto)
        {
            return new Risposta(client.PostAsync(url, contenuto).Result);
        }

        // login from the login page; a new family first confirms its e-mail with the code mailed to it, as the page asks
        public Risposta Accedi(string codiceFiscale, string password)
        {
            var accesso = Post("Login/Login", "userName", codiceFiscale, "password", password);
            if (accesso.Location == null || !accesso.Location.Contains("/Login/VerificaMailSms")) return accesso;
            var campi = new List<string>();
            foreach (Match nascosto in Regex.Matches(Segui(accesso).Testo, "type=\"hidden\" name=\"([^\"]*)\" value=\"([^\"]*)\""))
                campi.AddRange(new[] { nascosto.Groups[1].Value, WebUtility.HtmlDecode(nascosto.Groups[2].Value) });
            string email = "famiglia." + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.org";
            campi.AddRange(new[] { "Email", email });
            Post("Login/VerificaMailSms", campi.ToArray());
            campi.AddRange(new[] { "CodiceVerifica", Posta(email).Split(' ').Last() });
            return Post("Login/ConfermaCodiceVerifica", campi.ToArray());
        }

        // text of the mail sent to this address (pickup folder of Web.config)
        public static string Posta(string destinatario)
        {
            string eml = Directory.GetFiles("/tmp/iscrizioniNetMvc-mail", "*.eml").Select(File.ReadAllText).Single(t => t.Contains("To: " + destinatario));
            string corpo = eml.Substring(eml.IndexOf("\r\n\r\n") + 4).Trim();
            return eml.Contains("base64") ? System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(corpo)) : corpo;
        }

        // sign-in with SPID from the login page's link: the identity provider's page takes the parent's fiscal code and
        // posts the SAML response back to the portal
        public Risposta AccediConSpid(string codiceFiscale)
        {
            string link = WebUtility.HtmlDecode(Regex.Match(Get("").Testo, "href=\"([^\"]+)\">Entra con SPID").Groups[1].Value);
            string acs = Regex.Match(Get(link).Testo, "name=\"acs\" value=\"([^\"]*)\"").Groups[1].Value;
            var ritorno = Regex.Match(Post(link, "acs", WebUtility.HtmlDecode(acs), "codiceFiscale", codiceFiscale).Testo, "action=\"([^\"]+)\"><input type=\"hidden\" name=\"SAMLResponse\" value=\"([^\"]+)\"");
            return Post(WebUtility.HtmlDecode(ritorno.Groups[1].Value), "SAMLResponse", ritorno.Groups[2].Value);
        }

        public Risposta Segui(Risposta risposta)
        {
            return Get(risposta.Location);
        }
    }

    public class Risposta
    {
        public HttpStatusCode Stato;
        public string Location;
        public byte[] Dati;
        public string Testo => System.Text.Encoding.UTF8.GetString(Dati);

        public Risposta(HttpResponseMessage risposta)
        {
            Stato = risposta.StatusCode;
            Location = risposta.Headers.Location == null ? null : new Uri(new Uri(Portale.Indirizzo), risposta.Headers.Location).ToString();
            Dati = risposta.Content.ReadAsByteArrayAsync().Result;
        }
    }
}
