using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace School.Net.DB
{
    public enum Sesso
    {
        M,
        F
    }

    public class EsitoControlloCodiceFiscale
    {
        public bool Esito { get; set; }
    }

    public static class CodiceFiscaleValidator
    {
        private const string Mesi = "ABCDEHLMPRST";
        private const string Omocodia = "LMNPQRSTUV";
        private static readonly int[] PosizioniOmocodia = { 6, 7, 9, 10, 12, 13, 14 };
        private static readonly int[] ValoriDispari = { 1, 0, 5, 7, 9, 13, 15, 17, 19, 21, 2, 4, 18, 20, 11, 3, 6, 8, 12, 14, 16, 10, 22, 25, 24, 23 };

        public static string CalcolaCodiceFiscale(string nome, string cognome, DateTime dataNascita, Sesso sesso, string codiceCatastale)
        {
            string codice = CodiceCognome(cognome) + CodiceNome(nome)
                + (dataNascita.Year % 100).ToString("00") + Mesi[dataNascita.Month - 1]
                + (dataNascita.Day + (sesso == Sesso.F ? 40 : 0)).ToString("00")
                + codiceCatastale.Trim().ToUpper();
            return codice + CarattereControllo(codice);
        }

        public static EsitoControlloCodiceFiscale ControlloFormaleOK(string codiceFiscale, string nome, string cognome, DateTime dataNascita, Sesso sesso, string codiceCatastale)
        {
            string cf = (codiceFiscale ?? "").Trim().ToUpper();
            if (!Regex.IsMatch(cf, "^[A-Z]{6}[0-9LMNPQRSTUV]{2}[ABCDEHLMPRST][0-9LMNPQRSTUV]{2}[A-Z][0-9LMNPQRSTUV]{3}[A-Z]$"))
                return new EsitoControlloCodiceFiscale { Esito = false };
            if (cf[15] != CarattereControllo(cf.Substring(0, 15)))
                return new EsitoControlloCodiceFiscale { Esito = false };

            char[] senzaOmocodia = cf.ToCharArray();
            foreach (int i in PosizioniOmocodia)
            {
                int cifra = Omocodia.IndexOf(senzaOmocodia[i]);
                if (cifra >= 0)
                    senzaOmocodia[i] = (char)('0' + cifra);
            }
            string atteso = CalcolaCodiceFiscale(nome, cognome, dataNascita, sesso, codiceCatastale);
            if (new string(senzaOmocodia, 0, 15) != atteso.Substring(0, 15))
                return new EsitoControlloCodiceFiscale { Esito = false };

            return new EsitoControlloCodiceFiscale { Esito = true };
        }

        private static string CodiceCognome(string cognome)
        {
            string lettere = Lettere(cognome);
            return (Consonanti(lettere) + Vocali(lettere) + "XXX").Substring(0, 3);
        }

        private static string CodiceNome(string nome)
        {
            string lettere = Lettere(nome);
            string consonanti = Consonanti(lettere);
            if (consonanti.Length >= 4)
                return "" + consonanti[0] + consonanti[2] + consonanti[3];
            return (consonanti + Vocali(lettere) + "XXX").Substring(0, 3);
        }

        private static string Lettere(string testo)
        {
            string normalizzato = (testo ?? "").ToUpper().Normalize(NormalizationForm.FormD);
            return new string(normalizzato.Where(c => c >= 'A' && c <= 'Z').ToArray());
        }

        private static string Consonanti(string lettere)
        {
            return new string(lettere.Where(c => "AEIOU".IndexOf(c) < 0).ToArray());
        }

        private static string Vocali(string lettere)
        {
            return new string(lettere.Where(c => "AEIOU".IndexOf(c) >= 0).ToArray());
        }

        // carattere di controllo sulle posizioni dispari/pari (anche il CIN delle coordinate bancarie)
        internal static char CarattereControllo(string codice)
        {
            int somma = 0;
            for (int i = 0; i < codice.Length; i++)
            {
                char c = codice[i];
                int valore = char.IsDigit(c) ? c - '0' : c - 'A';
                somma += i % 2 == 0 ? ValoriDispari[valore] : valore;
            }
            return (char)('A' + somma % 26);
        }
    }
}
