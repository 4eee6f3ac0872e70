namespace iscrizioniNetMvc.Utility
{
    public enum ModuliGroup
    {
        Portale = 1,
        Servizi = 2
    }
}
