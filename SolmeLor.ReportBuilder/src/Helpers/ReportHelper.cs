/*
 * Copies a stream into a byte array, from its current position to the end, reading 16 KB at a time
 * until Read returns 0. The input stream is neither rewound nor closed.
 */
using System.IO;

namespace SolmeLor.ReportBuilder.Helpers
{
    public static class ReportHelper
    {
        public static byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[16*1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }
    }
}
