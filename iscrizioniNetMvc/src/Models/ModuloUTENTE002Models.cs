namespace iscrizioniNetMvc.Models
{
    public class ModuloUTENTE002Models : ModuloUTENTE001Models
    {
    }
}
