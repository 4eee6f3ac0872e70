/*
 * Builds a cancellation code from the SMS prefix, the zero-padded user code and a two-digit check
 * value mod 97, which combines the prefix, the code and their digit sums.
 */
using System;
using System.Linq;

namespace NuovoIVR.Utils
{
    public static class NuovoIVRUtils
    {
        public static string GeneraCodiceDisdetta(int cifreCodiceUtente, int utentiPerSlot, string prefissoSMS, int codiceUtente)
        {
            int c = int.Parse(prefissoSMS.TrimStart('0'));
            // k is the slot index, and f and g are the first and last codes of that slot.
            int k = codiceUtente / utentiPerSlot;
            int f = k * utentiPerSlot;
            int g = ((k + 1) * utentiPerSlot) - 1;
            if (codiceUtente < f || codiceUtente > g)
                throw new Exception("Codice utente non valido per lo slot calcolato.");
            string h = codiceUtente.ToString().PadLeft(cifreCodiceUtente, '0');
            int i = SommaCifre(c) + SommaCifre(codiceUtente);
            // The cast to long stops the product from overflowing; for example prefix "012" with
            // code 5 and 4 digits gives (60+8)%97=68, so the result is "012000568".
            int j = (int)((((long)codiceUtente * c) + i) % 97);
            return string.Format("{0}{1}{2:D2}", prefissoSMS, h, j);
        }

        public static int SommaCifre(int valore)
        {
            return valore.ToString().Sum(c => c - '0');
        }
    }
}
