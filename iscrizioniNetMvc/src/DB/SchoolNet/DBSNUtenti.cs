using NuovoIVR.Utils;

namespace School.Net.DB
{
    public static class DBSNUtenti
    {
        // codice per disdire i pasti con il nuovo IVR
        public static string CalcolaCodiceDisdettaNuovoIvr(string codiceUtente, object connessione)
        {
            int cifre = int.Parse(DBTabellaSistema.GetDatoByClasse("CIFRE_CODICE_UTENTE_NUOVO_IVR").ToString());
            int utentiPerSlot = int.Parse(DBTabellaSistema.GetDatoByClasse("UTENTI_PER_SLOT_NUOVO_IVR").ToString());
            string prefisso = DBTabellaSistema.GetDatoByClasse("PREFISSO_SMS").ToString().Trim();
            return NuovoIVRUtils.GeneraCodiceDisdetta(cifre, utentiPerSlot, prefisso, int.Parse(codiceUtente));
        }
    }
}
