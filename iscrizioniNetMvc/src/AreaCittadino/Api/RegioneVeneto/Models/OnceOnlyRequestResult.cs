/*
 * Reply shape with registryData at the top level instead of inside a value wrapper, next to the
 * error and the result string.
 */
using Newtonsoft.Json;

namespace iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Models;

public class OnceOnlyRequestResult
{
    [JsonProperty("error")]
    public Error Error { get; set; }

    [JsonProperty("registryData")]
    public RegistryData RegistryData { get; set; }

    [JsonProperty("result")]
    public string Result { get; set; }
}
