namespace iscrizioniNetMvc.Models
{
    public class ModuloUTENTE003Models : ModuloUTENTE001Models
    {
        public string rFascia { get; set; }
    }
}
