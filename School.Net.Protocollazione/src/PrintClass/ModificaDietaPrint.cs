/*
 * Builds a printable record of a parent-portal diet change request. It copies every header field
 * from an existing RichiestaDaPortaleGenitoriPrint and adds the old diet, the new diet, and two
 * yes/no flags stored as the strings "SI" or "NO".
 */
using Newtonsoft.Json.Linq;
using System;

namespace School.Net.Protocollazione.PrintClass
{
    public class ModificaDietaPrint: RichiestaDaPortaleGenitoriPrint
    {
        /// <summary>
        /// The source request must have DataRichiesta set, because reading .Value on an empty
        /// nullable throws InvalidOperationException before this body runs.
        /// </summary>
        public ModificaDietaPrint(
            RichiestaDaPortaleGenitoriPrint richiestaDaPortaleGenitori,
            string nuovaDieta,
            bool shockAnafilattico,
            bool allegato,
            string vecchiaDieta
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
        ) {
            // Both diet strings are mandatory, and a null one throws ArgumentNullException. The
            // flags arrive as bool, so they can never be null; true becomes "SI" and false becomes
            // "NO".
            NuovaDieta = nuovaDieta ?? throw new ArgumentNullException("Nuova Dieta non valorizzato!");
            ShockAnafilattico = shockAnafilattico ? "SI" : "NO";
            Allegato = allegato ? "SI" : "NO";
            VecchiaDieta = vecchiaDieta ?? throw new ArgumentNullException("Vecchia Dieta non valorizzato!");
        }

        public string NuovaDieta { get; private set; }
        public string VecchiaDieta { get; private set; }
        public string ShockAnafilattico { get; private set; }
        public string Allegato { get; private set; }
    }
}
