namespace iscrizioniNetMvc.Models
{
    public class ModuloUTENTE005Models : ModuloUTENTE001Models
    {
    }
}
