/*
 * Holds a file's bytes together with an optional file name and content type. The one- and
 * two-argument constructors chain to the three-argument one and leave the omitted values null.
 */
namespace School.Net.Protocollazione.Providers.PaDigitale.Models
{
    public class FileParameter
    {
        public byte[] File { get; set; }
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public FileParameter(byte[] file) : this(file, null) { }
        public FileParameter(byte[] file, string filename) : this(file, filename, null) { }
        public FileParameter(byte[] file, string filename, string contenttype)
        {
            File = file;
            FileName = filename;
            ContentType = contenttype;
        }
    }
}
