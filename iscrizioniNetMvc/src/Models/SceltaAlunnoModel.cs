using AlbeDex.Web.ANPR.C021.Models;
using System.Collections.Generic;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class SceltaAlunnoModel
    {
        public List<TipoDatiSoggettiEnte> DatiSoggetto { get; set; }
        public string CodiceFiscaleScelto { get; set; }
    }
}
