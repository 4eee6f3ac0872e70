using System.Collections.Generic;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class SezioneElencoVideoModels
    {
        public List<VideoModels> ElencoVideo { get; set; }

        public SezioneElencoVideoModels()
        {
            ElencoVideo = new List<VideoModels>();
        }

        public SezioneElencoVideoModels(List<VideoModels> elencoVideo)
        {
            ElencoVideo = elencoVideo;
        }
    }
}
