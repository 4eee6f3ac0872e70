/*
 * Builds the data objects for a Velnetec protocol entry. GetMittente checks and wraps the sender,
 * and GetTrasmissione makes an internal routing entry. GetRetProtocollo combines a sender from
 * GetMittente, preloaded attachments and routings into one datiProtocollo that has a single
 * recipient named after the municipality. None of the methods keep state or call the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace School.Net.Protocollazione.Providers.Velnetec
{
    public class Model
    {
        public WS_Velnetec.mittenteDestinatario GetMittente(string nomeCompleto, string indirizzo, string cap, string citta, string provincia, string email, string codiceFiscale)
        {
            #region ValidateInput

            // Only nomeCompleto and codiceFiscale are required; cap, provincia and email are
            // checked only when non-empty, and each failure throws a plain Exception with an
            // Italian message.
            if (string.IsNullOrEmpty(nomeCompleto))
            { throw new Exception("Indicare nome e cognome dell'utente"); }

            if (!string.IsNullOrEmpty(cap) && cap.Length != 5)
            { throw new Exception("Formato CAP non valido"); }

            if (!string.IsNullOrEmpty(provincia) && provincia.Length != 2)
            { throw new Exception("Formato Provincia non valido"); }

            if (!string.IsNullOrEmpty(email) && !email.Contains("@"))
            { throw new Exception("Formato Email non valido"); }

            // Length is the only check: any 16-character string passes, while null, empty or, for
            // example, a 15-character value fails.
            if (string.IsNullOrEmpty(codiceFiscale) || codiceFiscale.Length != 16)
            { throw new Exception("Formato CodiceFiscale non valido"); }

            #endregion
            return new WS_Velnetec.mittenteDestinatario()
            {
                denominazione = nomeCompleto,
                indirizzo = indirizzo ?? null,
                cap = cap ?? null,
                citta = citta ?? null,
                prov = provincia ?? null,
                email = email ?? null,
                codiceFiscale = codiceFiscale
            };
        }

        public WS_Velnetec.trasmissione GetTrasmissione(string codiceDestinatario, string codiceUfficio)
        {
            return new WS_Velnetec.trasmissione()
            {
                codiceDestinatario = codiceDestinatario,
                codiceUfficio = codiceUfficio,
                gestione = true,
                gestioneSpecified = true
            };
        }

        /// <summary>
        /// allegati and trasmissioni must be non-null because ToArray is called on each; empty
        /// lists give empty arrays.
        /// </summary>
        public WS_Velnetec.datiProtocollo GetRetProtocollo(string tipoProtocollo, string ufficioOperatore, string classificazione, WS_Velnetec.mittenteDestinatario mittenteDestinatario, List<WS_Velnetec.allegatoPrecaricato> allegati, List<WS_Velnetec.trasmissione> trasmissioni, string denominazioneComune, string oggettoProtocollo)
        {
            List<WS_Velnetec.mittenteDestinatario> destinatari = new List<WS_Velnetec.mittenteDestinatario>();
            // The only recipient carries just denominazioneComune; its other fields stay null.
            destinatari.Add(new WS_Velnetec.mittenteDestinatario()
            {
                denominazione = denominazioneComune,
            });

            List<WS_Velnetec.mittenteDestinatario> mittenti = new List<WS_Velnetec.mittenteDestinatario>();
            mittenti.Add(mittenteDestinatario);

            return new WS_Velnetec.datiProtocollo()
            {
                tipoProtocollo = tipoProtocollo,
                ufficioOperatore = ufficioOperatore,
                oggetto = oggettoProtocollo,
                mittenti = mittenti.ToArray(),
                destinatari = destinatari.ToArray(),
                classificazione = classificazione,
                allegatiPrecaricati = allegati.ToArray(),
                trasmissioniInterne = trasmissioni.ToArray()
            };
        }
    }
}
