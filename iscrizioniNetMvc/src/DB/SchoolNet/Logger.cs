using System;
using System.IO;
using System.Web.Hosting;

namespace School.Net.DB
{
    public static class Logger
    {
        private static readonly object blocco = new object();

        // una riga per messaggio in App_Data/Log/aaaaMMgg.log
        public static void writeLog(string messaggio)
        {
            try
            {
                string cartella = Path.Combine(HostingEnvironment.MapPath("~/App_Data") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"), "Log");
                lock (blocco)
                {
                    Directory.CreateDirectory(cartella);
                    File.AppendAllText(Path.Combine(cartella, DateTime.Now.ToString("yyyyMMdd") + ".log"), DateTime.Now.ToString("HH:mm:ss.fff") + " " + messaggio + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
