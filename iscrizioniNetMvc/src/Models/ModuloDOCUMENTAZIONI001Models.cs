using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloDOCUMENTAZIONI001Models
    {
        public string moduloAttivo { get; set; }
    }
}
