/*
 * Names a document by short and full name and flags whether it is the main one.
 */
namespace School.Net.Protocollazione.Providers.PaDigitale.Models
{
    public class documento
    {
        public string Name { get; set; }
        public string FullName { get; set; }
        public bool Principale{ get; set; }
    }
}
