/*
 * Carries the result of one ISEE lookup back to the caller: a success flag, the service message,
 * the DSU protocol numbers, the ISEE value and the related dates.
 */
using System;

namespace School.Net.ISEE
{
    public  class EsitoGenerale
    {
        public Boolean Esito { get; set; }
        public String DescrizioneEsito { get; set; }
        public String ProtocolloDSU { get; set; }    
        public String ProtocolloDSUModuloSostitutivo { get; set; }
        public DateTime DataScadenzaDSUCorrente { get; set; }
        public DateTime DataPresentazioneModuloSostitutivo { get; set; }
        public Double ISEE { get; set; }
        public Boolean Corrente { get; set; }
        public DateTime DataFineValidita { get; set; }
        public DateTime DataPresentazione { get; set; }
        /// <summary>
        /// Defaults mean "nothing found yet": Esito is false, strings are empty rather than null,
        /// ISEE is -1 and every date is DateTime.MinValue, so callers can spot unset values without
        /// null checks.
        /// </summary>
        public EsitoGenerale()
        {
            this.Esito = false;
            this.DescrizioneEsito = string.Empty;
            this.ProtocolloDSU = string.Empty;
            this.ProtocolloDSUModuloSostitutivo = string.Empty;
            this.ISEE = -1;
            this.Corrente = false;
            this.DataFineValidita = DateTime.MinValue;
            this.DataPresentazione = DateTime.MinValue;
            this.DataScadenzaDSUCorrente = DateTime.MinValue;
            this.DataPresentazioneModuloSostitutivo = DateTime.MinValue;

        }
    }
}
