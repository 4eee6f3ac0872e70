/*
 * Holds the common header of every parent-portal print record: request state, user code and names,
 * request date, school year and, optionally, the payer's code and names. Only the user's surname
 * and first name are required; a null one throws ArgumentNullException. The two static factories
 * just forward to the matching constructor. Derived print classes copy every header field from an
 * existing instance into the nine-argument constructor.
 */
using System;

namespace School.Net.Protocollazione.PrintClass
{
    public class RichiestaDaPortaleGenitoriPrint
    {
        /// <summary>
        /// With this overload the three payer properties stay null. The date arrives as a
        /// non-nullable DateTime, so DataRichiesta always has a value.
        /// </summary>
        public RichiestaDaPortaleGenitoriPrint(string stato, int codiceUtente, string cognomeUtente, string nomeUtente, DateTime dataRichiesta, string annoScolastico)
        {
            StatoRichiesta = stato;
            CodiceUtente = codiceUtente;
            CognomeUtente = cognomeUtente ?? throw new ArgumentNullException("Cognome utente non valorizzato!");
            NomeUtente = nomeUtente ?? throw new ArgumentNullException("Nome utente non valorizzato!");
            DataRichiesta = dataRichiesta;
            AnnoScolastico = annoScolastico;
        }
        /// <summary>
        /// This overload accepts a null DateTime? date. Derived classes that read
        /// DataRichiesta.Value will throw on such a record.
        /// </summary>
        public RichiestaDaPortaleGenitoriPrint(string stato, int codiceUtente, string cognomeUtente, string nomeUtente, DateTime? dataRichiesta, string annoScolastico, string codicePagante, string cognomePagante, string nomePagante)
        {
            StatoRichiesta = stato;
            CodiceUtente = codiceUtente;
            CognomeUtente = cognomeUtente ?? throw new ArgumentNullException("Cognome utente non valorizzato!");
            NomeUtente = nomeUtente ?? throw new ArgumentNullException("Nome utente non valorizzato!");
            DataRichiesta = dataRichiesta;
            AnnoScolastico = annoScolastico;
            CodicePagante = codicePagante;
            CognomePagante = cognomePagante;
            NomePagante = nomePagante;
        }


        /// <summary>
        /// StatoRichiesta, the payer fields and DataRichiesta have public setters, while the user
        /// identity and school year are fixed at construction.
        /// </summary>
        public string StatoRichiesta { get; set; }
        public int CodiceUtente { get; private set; }
        public string CognomeUtente { get; private set; }
        public string NomeUtente { get; private set; }
        public string CodicePagante { get; set; }
        public string CognomePagante { get; set; }
        public string NomePagante { get; set; }
        public DateTime? DataRichiesta { get; set; }
        public string AnnoScolastico { get; private set; }

        /// <summary>
        /// The factory takes a non-nullable date, so records built through it always have
        /// DataRichiesta set.
        /// </summary>
        public static RichiestaDaPortaleGenitoriPrint FillRichiestaDaPortaleGenitoriPrint(string statoRichiesta, int codiceUtente, string cognomeUtente, string nomeUtente, DateTime dataRichiesta, string annoScolastico)
        {
            return new RichiestaDaPortaleGenitoriPrint(
                statoRichiesta,
                codiceUtente,
                cognomeUtente,
                nomeUtente,
                dataRichiesta,
                annoScolastico
            );
        }

        /// <summary>
        /// The DateTime argument converts implicitly to the constructor's DateTime?, so the
        /// resulting record always has a request date.
        /// </summary>
        public static RichiestaDaPortaleGenitoriPrint FillRichiestaDaPortaleGenitoriPrint(string statoRichiesta, int codiceUtente, string cognomeUtente, string nomeUtente, DateTime dataRichiesta, string annoScolastico, string codicePagante, string cognomePagante, string nomePagante)
        {
            return new RichiestaDaPortaleGenitoriPrint(
                statoRichiesta,
                codiceUtente,
                cognomeUtente,
                nomeUtente,
                dataRichiesta,
                annoScolastico,
                codicePagante,
                cognomePagante,
                nomePagante
            );
        }
    }
}
