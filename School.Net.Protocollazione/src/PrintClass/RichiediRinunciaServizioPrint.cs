/*
 * Adds a withdrawal date and a service name to the parent-portal request header. Unlike the other
 * request types, it forwards DataRichiesta as a nullable, so a source request without a date is
 * accepted rather than throwing. The derived refund and transfer classes pass themselves back into
 * the three-argument constructor to copy these fields.
 */
using Newtonsoft.Json.Linq;
using System;

namespace School.Net.Protocollazione.PrintClass
{
    public class RichiediRinunciaServizioPrint: RichiestaDaPortaleGenitoriPrint
    {
        /// <summary>
        /// Both have public setters, so they can be filled after using the one-argument
        /// constructor.
        /// </summary>
        public DateTime? DataRinuncia { get; set; }
        public string Servizio { get; set; }

        /// <summary>
        /// This overload leaves DataRinuncia and Servizio null.
        /// </summary>
        public RichiediRinunciaServizioPrint(RichiestaDaPortaleGenitoriPrint richiestaDaPortaleGenitori) : base(
            richiestaDaPortaleGenitori.StatoRichiesta, 
            richiestaDaPortaleGenitori.CodiceUtente, 
            richiestaDaPortaleGenitori.CognomeUtente, 
            richiestaDaPortaleGenitori.NomeUtente, 
            richiestaDaPortaleGenitori.DataRichiesta, 
            richiestaDaPortaleGenitori.AnnoScolastico,
            richiestaDaPortaleGenitori.CodicePagante,
            richiestaDaPortaleGenitori.CognomePagante,
            richiestaDaPortaleGenitori.NomePagante
        ) { }

        /// <summary>
        /// Both values are stored as given; a null date or service is allowed.
        /// </summary>
        public RichiediRinunciaServizioPrint(
            RichiestaDaPortaleGenitoriPrint richiestaDaPortaleGenitori,
            DateTime? dataRinuncia,
            string servizio
        ) : base(
            richiestaDaPortaleGenitori.StatoRichiesta,
            richiestaDaPortaleGenitori.CodiceUtente,
            richiestaDaPortaleGenitori.CognomeUtente,
            richiestaDaPortaleGenitori.NomeUtente,
            richiestaDaPortaleGenitori.DataRichiesta,
            richiestaDaPortaleGenitori.AnnoScolastico,
            richiestaDaPortaleGenitori.CodicePagante,
            richiestaDaPortaleGenitori.CognomePagante,
            richiestaDaPortaleGenitori.NomePagante
        ) {
            DataRinuncia = dataRinuncia;
            Servizio = servizio;
        }

    }
}
