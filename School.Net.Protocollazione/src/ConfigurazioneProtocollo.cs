/*
 * Holds the settings for one protocol registration service: provider, credentials, web service
 * URL, classification, office and recipient codes, document type, case number and year, plus an
 * active flag. Every value is set once by the constructor, and the private setters stop outside
 * code from changing it later.
 */
namespace School.Net.Protocollazione
{
    public class ConfigurazioneProtocollo
    {
        //struttura base dei dati in input
        public string Provider { get; private set; }
        /// <summary>
        /// Stays true unless the caller passes false as the constructor's last argument.
        /// </summary>
        public bool IsActive { get; private set; }
        public string UserProtocollo { get; private set; }
        public string PasswordProtocollo { get; private set; }
        public string DomainCode { get; private set; }
        public string TipoProtocollo { get; private set; }
        public string Classificazione { get; private set; }
        public string UfficioOperatore { get; private set; }
        public string CodiceDestinatario { get; private set; }
        public string CodiceUfficio { get; private set; }
        public string UrlWs { get; private set; }
        public string TipoDocumento { get; private set; }
        /// <summary>
        /// NumeroPratica and AnnoPratica are both strings, so swapping them in a positional
        /// constructor call still compiles but stores the wrong values.
        /// </summary>
        public string NumeroPratica { get; private set; }
        public string AnnoPratica { get; private set; }

        /// <summary>
        /// Stores each argument exactly as given, with no null checks or validation.
        /// </summary>
        public ConfigurazioneProtocollo(string provider, string userProtocollo, string passwordProtocollo, string domainCode,
                                        string tipoProtocollo, string classificazione, string ufficioOperatore, string codiceDestinatario, 
                                        string codiceUfficio, string urlWs, string tipoDocumento, string numeroPratica, string annoPratica, bool isActive = true)
        {
            Provider = provider;
            IsActive = isActive;
            UserProtocollo = userProtocollo;
            PasswordProtocollo = passwordProtocollo;
            DomainCode = domainCode;
            TipoProtocollo = tipoProtocollo;
            Classificazione = classificazione;
            UfficioOperatore = ufficioOperatore;
            CodiceDestinatario = codiceDestinatario;
            CodiceUfficio = codiceUfficio;
            UrlWs = urlWs;
            TipoDocumento = tipoDocumento;
            AnnoPratica = annoPratica;
            NumeroPratica = numeroPratica;
        }
    }
}
