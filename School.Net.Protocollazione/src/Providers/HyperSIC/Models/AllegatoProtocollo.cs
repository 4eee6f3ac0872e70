/*
 * One HyperSIC attachment: the file name plus its full content as bytes.
 */
namespace School.Net.Protocollazione.Providers.HyperSIC.Models
{
    public class AllegatoProtocollo
    {
        public string FileName { get; set; }

        public byte[] FIleByte { get; set; }
    }
}
