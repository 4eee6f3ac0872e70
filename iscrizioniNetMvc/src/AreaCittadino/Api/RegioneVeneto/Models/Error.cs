/*
 * Error code and message that the once-only service returns when a call fails.
 */
using Newtonsoft.Json;

namespace iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Models;

public class Error
{
    [JsonProperty("code")]
    public string Code { get; set; }

    [JsonProperty("message")]
    public string Message { get; set; }
}
