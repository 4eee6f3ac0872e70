/*
 * Holds one document's identifier, file name and whether it is the primary document.
 */
namespace School.Net.Protocollazione.Providers.Dalbeno
{
    public class Documento
    {
        public string ID { get; set; }
        public string FileName { get; set; }
        public bool Primario { get; set; }
    }
}
