namespace iscrizioniNetMvc.Utility
{
    public static class Constants
    {
        // ISEE scritto quando la famiglia non presenta l'attestazione (fascia massima)
        public const decimal DEFAULT_ISEE = 999999;
    }
}
