/*
 * Defines plain data holders for a citizen's personal, residence, contact and household details,
 * plus a list of family members. The classes contain only auto-properties and no logic. Most
 * values, including birth date, ISEE and household size, are kept as text, so any parsing or
 * validation happens wherever they are used.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace iscrizioniNetMvc.AreaCittadino
{
    /// <summary>
    /// Apart from DomicilioDiversoResidenza (bool) and Familiare (list), every member here is a
    /// string, so numeric and date-like values keep whatever textual form the source supplied.
    /// </summary>
    public class OnceOnlyData
    {
        public string Isee { get; set; }

        public string LuogoNascitaComune { get; set; }
        public string LuogoNascitaCitta { get; set; }

        /// <summary>
        /// This is text, unlike OnceOnlyFamiliare.DataNascita, which is a DateTime, so the two
        /// cannot be compared without parsing.
        /// </summary>
        public string DataNascita { get; set; }

        public string Pec { get; set; }

        public string ResidenzaComune { get; set; }

        public string ResidenzaViaCivico { get; set; }

        public string Telefono2 { get; set; }

        public string Cellulare2 { get; set; }

        public string ResidenzaProvincia { get; set; }

        public string Sesso { get; set; }

        public string LuogoNascitaProvincia { get; set; }

        public string LuogoNascitaRegione { get; set; }

        public string DomicilioComune { get; set; }

        public string Nome { get; set; }

        public string ResidenzaVia { get; set; }

        public string RelazioneRichiedente { get; set; }

        public string IseeFile { get; set; }

        public string DomicilioViaCivico { get; set; }

        public string LuogoNascitaCodiceCatastale { get; set; }

        public string ResidenzaCivico { get; set; }

        /// <summary>
        /// This defaults to false when not set, so the Domicilio fields are meaningful only when it
        /// is true.
        /// </summary>
        public bool DomicilioDiversoResidenza { get; set; }

        public string Cellulare1 { get; set; }

        public string ResidenzaCap { get; set; }

        public string Email1 { get; set; }

        public string Cognome { get; set; }

        public string Telefono1 { get; set; }

        public string CodiceFiscale { get; set; }

        public string CartaIdentita { get; set; }

        /// <summary>
        /// The count is text and must be parsed before any arithmetic.
        /// </summary>
        public string NumeroComponentiNucleoFamiliare { get; set; }

        /// <summary>
        /// This stays null until assigned, so readers must check for null before enumerating it.
        /// </summary>
        public List<OnceOnlyFamiliare> Familiare { get; set; }
    }

    public class OnceOnlyFamiliare
    {
        /// <summary>
        /// An unset value holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DataNascita { get; set; }

        public string LuogoNascita { get; set; }

        public string Cognome { get; set; }

        public string Nome { get; set; }

        public string CodiceFiscale { get; set; }

        public string Id { get; set; }
    }
}
