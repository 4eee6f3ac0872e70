/*
 * Plain holder of a payer's identity, address, birth details and email, with no behaviour of its
 * own; DataNascita is a non-nullable DateTime, so an unset birth date reads as DateTime.MinValue
 * rather than null.
 */
using System;

namespace School.Net.Protocollazione.Providers.Dalbeno
{
    public class Pagante
    {
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string CodiceFiscale { get; set; }
        public string Citta { get; set; }
        public string Indirizzo { get; set; }
        public string Cap { get; set; }
        public string Provincia { get; set; }
        public DateTime DataNascita { get; set; }
        public string CittaNascita { get; set; }
        public string ProvinciaNascita { get; set; }
        public string Sesso { get; set; }
        public string Email { get; set; }
    }
}
