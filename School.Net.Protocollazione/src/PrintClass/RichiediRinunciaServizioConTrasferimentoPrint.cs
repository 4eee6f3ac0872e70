/*
 * Extends a service withdrawal print record with transfer data: the receiving user code, the
 * amount and, optionally, the target service. The withdrawal date and service always come from the
 * record passed in.
 */
namespace School.Net.Protocollazione.PrintClass
{
    public class RichiediRinunciaServizioConTrasferimentoPrint : RichiediRinunciaServizioPrint
    {
        /// <summary>
        /// This overload leaves all three transfer properties null.
        /// </summary>
        public RichiediRinunciaServizioConTrasferimentoPrint(RichiediRinunciaServizioPrint richiediRinunciaServizio) : base(
            richiediRinunciaServizio,
            richiediRinunciaServizio.DataRinuncia,
            richiediRinunciaServizio.Servizio
        ) { }

        /// <summary>
        /// This overload leaves ServizioTrasferimento null; the other values are stored unchecked.
        /// </summary>
        public RichiediRinunciaServizioConTrasferimentoPrint(
            RichiediRinunciaServizioPrint richiediRinunciaServizio,
            string codiceUtenteTrasferimento,
            string importo
        ) : base(
            richiediRinunciaServizio,
            richiediRinunciaServizio.DataRinuncia,
            richiediRinunciaServizio.Servizio
        ) {
            CodiceUtenteTrasferimento = codiceUtenteTrasferimento;
            Importo = importo;
        }
        
        /// <summary>
        /// This overload is the only one that sets ServizioTrasferimento at construction.
        /// </summary>
        public RichiediRinunciaServizioConTrasferimentoPrint(
            RichiediRinunciaServizioPrint richiediRinunciaServizio,
            string codiceUtenteTrasferimento,
            string importo,
            string servizioTrasferimento
        ) : base(
            richiediRinunciaServizio,
            richiediRinunciaServizio.DataRinuncia,
            richiediRinunciaServizio.Servizio
        )
        {
            CodiceUtenteTrasferimento = codiceUtenteTrasferimento;
            Importo = importo;
            ServizioTrasferimento = servizioTrasferimento;
        }

        public string CodiceUtenteTrasferimento { get; private set; }
        public string Importo { get; private set; }
        /// <summary>
        /// ServizioTrasferimento has a public setter, unlike the other two, so it can also be
        /// filled after construction.
        /// </summary>
        public string ServizioTrasferimento { get; set; }
    }
}
