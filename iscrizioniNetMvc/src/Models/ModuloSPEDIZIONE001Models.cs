using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloSPEDIZIONE001Models
    {
        public bool Spedizione { get; set; }
        public string moduloAttivo { get; set; }
    }
}
