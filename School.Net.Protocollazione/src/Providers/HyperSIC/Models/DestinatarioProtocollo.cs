/*
 * Immutable recipient data for a HyperSIC protocol, set once through the constructor.
 * InserisciProtocollo copies only codice and descrizione into the destinatario row. The town,
 * office and email values are carried but not sent by that method.
 */
namespace School.Net.Protocollazione.Providers.HyperSIC.Models
{
    public class DestinatarioProtocollo
    {
        public string codice { get; private set; }
        public string descrizione { get; private set; }
        public string codice_comune { get; private set; }
        public string descrizione_comune { get; private set; }
        public string codice_ufficio { get; private set; }
        public string descrizione_ufficio { get; private set; }
        public string email { get; private set; }
        /// <summary>
        /// Arguments are stored as given, in parameter order, with no checks.
        /// </summary>
        public DestinatarioProtocollo(string _codice,
            string _descrizione,
            string _codice_comune,
            string _descrizione_comune,
            string _codice_ufficio,
            string _descrizione_ufficio,
            string _email)
        {
            codice = _codice;
            descrizione = _descrizione;
            codice_comune = _codice_comune;
            descrizione_comune = _descrizione_comune;
            codice_ufficio = _codice_ufficio;
            descrizione_ufficio = _descrizione_ufficio;
            email = _email;
        }
    }
}
