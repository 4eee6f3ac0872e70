using School.Net.Protocollazione.Providers.Quaratec.Models;

namespace School.Net.Protocollazione.Providers.Quaratec
{
    public class ProtocollaResponse
    {
        public string resultDescription { get; set; }

        public DraraLorBLProtocolloModelsPraticaWS result { get; set; }
    }
}
