namespace iscrizioniNetMvc.Models
{
    public class DatiDelegatiAccessoReportModels
    {
        public string DelegatoAccessoNome { get; set; }
        public string DelegatoAccessoCognome { get; set; }
        public string DelegatoAccessoCF { get; set; }
        public string DelegatoAccessoDataNascita { get; set; }
        public string DelegatoAccessoSesso { get; set; }
        public string DelegatoAccessoProvinciaNascita { get; set; }
        public string DelegatoAccessoCittaNascita { get; set; }
        public string DelegatoAccessoIndirizzo { get; set; }
        public string DelegatoAccessoCAP { get; set; }
        public string DelegatoAccessoProvinciaResidenza { get; set; }
        public string DelegatoAccessoCittaResidenza { get; set; }
        public string DelegatoAccessoTelefono { get; set; }
        public string DelegatoAccessoCellulare { get; set; }
        public string DelegatoAccessoEmail { get; set; }
    }
}
