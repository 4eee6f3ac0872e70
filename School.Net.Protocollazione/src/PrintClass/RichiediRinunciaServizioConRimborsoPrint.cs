/*
 * Extends a service withdrawal print record with refund data: IBAN, holder, holder tax code and
 * amount. The withdrawal date and service are always taken from the record passed in.
 */
namespace School.Net.Protocollazione.PrintClass
{
    public class RichiediRinunciaServizioConRimborsoPrint : RichiediRinunciaServizioPrint
    {
        /// <summary>
        /// The refund properties stay null with this overload.
        /// </summary>
        public RichiediRinunciaServizioConRimborsoPrint(RichiediRinunciaServizioPrint richiediRinunciaServizio) : base(
            richiediRinunciaServizio, 
            richiediRinunciaServizio.DataRinuncia, 
            richiediRinunciaServizio.Servizio
        ) { }

        /// <summary>
        /// All four refund strings are stored unchecked, and the amount is kept as text, not as a
        /// number.
        /// </summary>
        public RichiediRinunciaServizioConRimborsoPrint(
            RichiediRinunciaServizioPrint richiediRinunciaServizio,
            string iban,
            string intestatarioIban,
            string codiceFiscaleIntestatarioIban,
            string importo
        ) : base(
            richiediRinunciaServizio,
            richiediRinunciaServizio.DataRinuncia,
            richiediRinunciaServizio.Servizio
        ) {
            Iban = iban;
            IntestatarioIban = intestatarioIban;
            CodiceFiscaleIntestatarioIban = codiceFiscaleIntestatarioIban;
            Importo = importo;
        }

        public string Importo { get; private set; }
        public string Iban { get; private set; }
        public string IntestatarioIban { get; private set; }
        public string CodiceFiscaleIntestatarioIban { get; private set; }
    }
}
