using System.Text.Json.Serialization;

namespace iscrizioniNetMvc.Models.AreaCittadino.RegioneVeneto
{
    public class EliminaBozzaResponse
    {
        [JsonPropertyName("result")]
        public string Result { get; set; }

        [JsonPropertyName("error")]
        public EliminaBozzaError Error { get; set; }
    }

    public class EliminaBozzaError
    {
        [JsonPropertyName("code")]
        public string Code { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }
    }
}
