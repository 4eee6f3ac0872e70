namespace iscrizioniNetMvc.Models
{
    public class ModuloUTENTE004Models : ModuloUTENTE001Models
    {
        public bool legge104 { get; set; }
        public bool inAffidamento { get; set; }
    }
}
