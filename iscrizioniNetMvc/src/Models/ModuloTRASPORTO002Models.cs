using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloTRASPORTO002Models : ModuloTRASPORTO001Models
    {
        public string rFermataRitorno { get; set; }
        public string fermataPropostaRitorno { get; set; }
        public string rFermataOpzionaleRitorno { get; set; }
    }
}
