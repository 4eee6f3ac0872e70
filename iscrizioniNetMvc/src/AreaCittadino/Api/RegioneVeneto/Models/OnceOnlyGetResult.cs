/*
 * Reply from the once-only GET and PATCH calls. Result is "OK" on success, Error describes a
 * failure, and Value wraps the registry data.
 */
using Newtonsoft.Json;

namespace iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Models;

public class OnceOnlyGetResult
{
    [JsonProperty("error")]
    public Error Error { get; set; }

    [JsonProperty("result")]
    public string Result { get; set; }

    [JsonProperty("value")]
    public ValueWrapper Value { get; set; }
}
