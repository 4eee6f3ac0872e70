using System;
using System.Text;
using System.Text.RegularExpressions;

namespace iscrizioniNetMvc.Utility
{
    public static class Encoder
    {
        public static string EncodeBase64(string testo)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(testo ?? ""));
        }

        public static string DecodeBase64(string testo)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(testo ?? ""));
        }

        public static bool IsBase64String(string testo)
        {
            if (string.IsNullOrEmpty(testo) || testo.Length % 4 != 0 || !Regex.IsMatch(testo, @"^[A-Za-z0-9+/]*={0,2}$"))
                return false;
            try
            {
                Convert.FromBase64String(testo);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}
