/*
 * One family member in the once-only registry JSON, with snake_case keys. Utils copies it to and
 * from OnceOnlyFamiliare. DataNascita is a DateTime here, while RegistryData keeps its date as
 * text.
 */
using System;
using Newtonsoft.Json;
namespace iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Models;

public class Familiare
{
    [JsonProperty("data_nascita")]
    public DateTime DataNascita { get; set; }

    [JsonProperty("luogo_nascita")]
    public string LuogoNascita { get; set; }

    [JsonProperty("cognome")]
    public string Cognome { get; set; }

    [JsonProperty("nome")]
    public string Nome { get; set; }

    [JsonProperty("id")]
    public string Id { get; set; }

    [JsonProperty("codice_fiscale")]
    public string CodiceFiscale { get; set; }
}
