using Newtonsoft.Json;
using AlbeDex.Web.ANPR.C021.Models;
using iscrizioniNetMvc.Utility;
using School.Net.DB;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class IscrizioneModels
    {
        public IscrizioneModels()

        {

        }
    }
}
