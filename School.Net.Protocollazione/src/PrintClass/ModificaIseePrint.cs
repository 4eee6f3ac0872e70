/*
 * Builds a printable record of an ISEE change request. It copies the header of an existing
 * RichiestaDaPortaleGenitoriPrint and adds the ISEE data. Checkbox-style inputs are normalised to
 * "SI" or "NO", and missing protocol or date fields become "Non indicato".
 */
using System;

namespace School.Net.Protocollazione.PrintClass
{
    public class ModificaIseePrint: RichiestaDaPortaleGenitoriPrint
    {
        /// <summary>
        /// The source request must have DataRichiesta set, otherwise .Value throws
        /// InvalidOperationException before any field here is assigned.
        /// </summary>
        public ModificaIseePrint(
            RichiestaDaPortaleGenitoriPrint richiestaDaPortaleGenitori,
            bool allegato,
            string isee,
            string scadenzaIsee,
            string protocolloIsee,
            string dataRilascioIsee,
            string dataConsegnaIsee,
            string famigliaNumerosa,
            string iseeCorrente,
            string iseeVariazioneAnagrafica,
            string iseeMaiPresentato,
            string handicap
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
            if (allegato)
                Allegato = "SI";
            else
                Allegato = "NO";

            // Isee and ScadenzaIsee are stored as given, with no null check or default, so they
            // can stay null.
            Isee = isee;
            ScadenzaIsee = scadenzaIsee;
            // A null value is replaced by "Non indicato", while an empty string is kept as it is.
            ProtocolloIsee = protocolloIsee ?? "Non indicato";
            DataRilascioIsee = dataRilascioIsee ?? "Non indicato";
            DataConsegnaIsee = dataConsegnaIsee ?? "Non indicato";
            
            // This and the four checks below compare case-insensitively against "on": "ON" or "on"
            // gives "SI", and "off", "" or any other text gives "NO". A null argument makes
            // ToLower throw NullReferenceException, so all five strings must be non-null.
            if (famigliaNumerosa.ToLower() == "on")
                FamigliaNumerosa = "SI";
            else
                FamigliaNumerosa = "NO";
            
            if (iseeCorrente.ToLower() == "on")
                IseeCorrente = "SI";
            else
                IseeCorrente = "NO";
            
            if (iseeVariazioneAnagrafica.ToLower() == "on")
                IseeVariazioneAnagrafica = "SI";
            else
                IseeVariazioneAnagrafica = "NO";
            
            if (iseeMaiPresentato.ToLower() == "on")
                IseeMaiPresentato = "SI";
            else
                IseeMaiPresentato = "NO";
            
            if (handicap.ToLower() == "on")
                Handicap = "SI";
            else
                Handicap = "NO";
        }

        public string Allegato { get; private set; }
        public string Isee { get; private set; }
        public string ScadenzaIsee { get; private set; }
        public string ProtocolloIsee { get; private set; }
        public string DataRilascioIsee { get; private set; }
        public string DataConsegnaIsee { get; private set; }
        public string FamigliaNumerosa { get; private set; }
        public string IseeCorrente { get; private set; }
        public string IseeVariazioneAnagrafica { get; private set; }
        public string IseeMaiPresentato { get; private set; }
        public string Handicap { get; private set; }
    }
}
