using iscrizioniNetMvc.Utility;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    [ExcludeFromCodeCoverage]
    public class IscrizioneServiziReportModels
    {
        public string R_UTENTE1 { get; set; }
        public string inizio_serv1 { get; set; }
        public string fine_serv1 { get; set; }
        public string descrizione1 { get; set; }
        public string LU1 { get; set; }
        public string MA1 { get; set; }
        public string ME1 { get; set; }
        public string GI1 { get; set; }
        public string VE1 { get; set; }
        public string IMPORTOSERV { get; set; }

        public bool AttivaDelegati { get; set; }

        public string ServizioLineaAndata { get; set; }
        public string ServizioFermataAndata { get; set; }
        public string ServizioLineaRitorno { get; set; }
        public string ServizioFermataRitorno { get; set; }
        public string Autonomo { get; set; }

        public List<DelegatiServiziReportModels> DelegatiServiziReport { get; set; }

    }

    public class DelegatiServiziReportModels
    {
        public string ServizioDelegatoCognome { get; set; }
        public string ServizioDelegatoNome { get; set; }
        public string ServizioDelegatoCF { get; set; }
        public string ServizioDelegatoDataNascita { get; set; }
        public string ServizioDelegatoCellulare { get; set; }
        public string ServizioDelegatoEmail { get; set; }
        public string ServizioDelegatoSesso { get; set; }
        public string ServizioDelegatoProvinciaNascita { get; set; }
        public string ServizioDelegatoLuogoNascita { get; set; }

    }
}
