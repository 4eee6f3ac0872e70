namespace iscrizioniNetMvc.DB
{
    public static class DBTabellaSistema
    {
        public static object getDatoByClasse(string classe)
        {
            return School.Net.DB.DBTabellaSistema.GetDatoByClasse(classe);
        }

        public static object GetDatoByClasse(string classe)
        {
            return School.Net.DB.DBTabellaSistema.GetDatoByClasse(classe);
        }

        public static void SetDatoByClasse(string classe, string dato)
        {
            School.Net.DB.DBTabellaSistema.SetDatoByClasse(classe, dato);
        }
    }
}
