/*
 * Body of the PATCH call: a fiscal code plus the registry data. Utils fills both from the same
 * CodiceFiscale.
 */
using Newtonsoft.Json;

namespace  iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Models;

public class OnceOnlyRequest
{
    [JsonProperty("fiscalCode")]
    public string FiscalCode { get; set; }

    [JsonProperty("registryData")]
    public RegistryData RegistryData { get; set; }
}
