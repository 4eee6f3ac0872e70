using System;
using System.Collections.Generic;

namespace iscrizioniNetMvc.Models
{
    public class ModuloCUSTOMER001Models
    {
        public string guidCustomer { get; set; }
        public string endPointCustomer { get; set; }
        public string moduloAttivo { get; set; }
    }
}
