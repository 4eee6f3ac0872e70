/*
 * Immutable sender data for a HyperSIC protocol, set through the constructor. InserisciProtocollo
 * copies codice, descrizione, indirizzo, cap and descrizione_comune into the mittente row, but not
 * codice_comune.
 */
namespace School.Net.Protocollazione.Providers.HyperSIC.Models
{
    public class MittenteProtocollo
    {

        public string codice { get; private set; }
        public string descrizione { get; private set; }
        public string indirizzo { get; private set; }
        public string cap { get; private set; }
        public string codice_comune { get; private set; }
        public string descrizione_comune { get; private set; }
        /// <summary>
        /// Arguments are stored as given, with no checks.
        /// </summary>
        public MittenteProtocollo(string _codice,
            string _descrizione,
            string _indirizzo,
            string _cap,
            string _codice_comune,
            string _descrizione_comune)
        {
            codice = _codice;
            descrizione = _descrizione;
            indirizzo = _indirizzo;
            cap = _cap;
            codice_comune = _codice_comune;
            descrizione_comune = _descrizione_comune;
        }
    }
}
