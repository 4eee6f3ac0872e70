/*
 * Builds a printable record of a school or class change request. It copies the header of an
 * existing RichiestaDaPortaleGenitoriPrint and adds the attachment flag ("SI"/"NO") and the
 * requested circle, school and class.
 */
namespace School.Net.Protocollazione.PrintClass
{
    public class ModificaScuolaClassePrint: RichiestaDaPortaleGenitoriPrint
    {
        /// <summary>
        /// The source request must have DataRichiesta set, since .Value throws on an empty
        /// nullable.
        /// </summary>
        public ModificaScuolaClassePrint(
            RichiestaDaPortaleGenitoriPrint richiestaDaPortaleGenitori,
            bool allegato,
            string circolo,
            string scuola,
            string classe
        ) : base(
                richiestaDaPortaleGenitori.StatoRichiesta,
                richiestaDaPortaleGenitori.CodiceUtente,
                richiestaDaPortaleGenitori.CognomeUtente,
                richiestaDaPortaleGenitori.NomeUtente,
                richiestaDaPortaleGenitori.DataRichiesta.Value,
                richiestaDaPortaleGenitori.AnnoScolastico,
                richiestaDaPortaleGenitori.CodicePagante,
                richiestaDaPortaleGenitori.CognomePagante,
                richiestaDaPortaleGenitori.NomePagante
        ){
            if (allegato)
                Allegato = "SI";
            else
                Allegato = "NO";

            // These three values are stored without checks and may be null.
            Circolo = circolo;
            Scuola = scuola;
            Classe = classe;
        }

        public string Allegato { get; private set; }
        /// <summary>
        /// Unlike Allegato, these three have public setters, so callers can change them after
        /// construction.
        /// </summary>
        public string Circolo { get; set; }
        public string Scuola { get; set; }
        public string Classe { get; set; }
    }
}
