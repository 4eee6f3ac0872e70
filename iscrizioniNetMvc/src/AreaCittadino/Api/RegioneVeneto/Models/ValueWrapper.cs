/*
 * Holds the registry data under the value key of a once-only reply. Utils reads it from there.
 */
using Newtonsoft.Json;

namespace iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Models;

public class ValueWrapper
{
    [JsonProperty("registryData")]
    public RegistryData RegistryData { get; set; }
}
