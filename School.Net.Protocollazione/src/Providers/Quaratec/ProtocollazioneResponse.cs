using School.Net.Protocollazione.Providers.Quaratec.Models;

namespace School.Net.Protocollazione.Providers.Quaratec
{
    public class ProtocollazioneResponse
    {
        public string resultDescription { get; set; }

        public DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse result { get; set; }
    }
}
