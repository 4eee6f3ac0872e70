/*
 * Citizen registry record exchanged with the once-only service, mapped through snake_case JSON
 * keys. Every field except DomicilioDiversoResidenza is a nullable string, including dates, ISEE
 * and household size, so values pass through without parsing. Utils copies each property by name
 * into OnceOnlyData and back.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Models;

public class RegistryData
{
    [JsonProperty("carta_identita")]
    public string? CartaIdentita { get; set; }

    [JsonProperty("luogo_nascita_comune")]
    public string? LuogoNascitaComune { get; set; }

    [JsonProperty("luogo_nascita_citta")]
    public string? LuogoNascitaCitta { get; set; }

    [JsonProperty("pec")]
    public string? Pec { get; set; }

    [JsonProperty("residenza_comune")]
    public string? ResidenzaComune { get; set; }

    [JsonProperty("residenza_via_civico")]
    public string? ResidenzaViaCivico { get; set; }

    [JsonProperty("telefono2")]
    public string? Telefono2 { get; set; }

    [JsonProperty("cellulare2")]
    public string? Cellulare2 { get; set; }

    [JsonProperty("residenza_provincia")]
    public string? ResidenzaProvincia { get; set; }

    [JsonProperty("sesso")]
    public string? Sesso { get; set; }

    [JsonProperty("luogo_nascita_provincia")]
    public string? LuogoNascitaProvincia { get; set; }

    [JsonProperty("luogo_nascita_regione")]
    public string? LuogoNascitaRegione { get; set; }

    [JsonProperty("domicilio_comune")]
    public string? DomicilioComune { get; set; }

    [JsonProperty("nome")]
    public string? Nome { get; set; }

    [JsonProperty("residenza_via")]
    public string? ResidenzaVia { get; set; }

    [JsonProperty("relazione_richiedente")]
    public string? RelazioneRichiedente { get; set; }

    [JsonProperty("isee_file")]
    public string? IseeFile { get; set; }

    [JsonProperty("isee")]
    public string? Isee { get; set; }

    [JsonProperty("domicilio_via_civico")]
    public string? DomicilioViaCivico { get; set; }

    [JsonProperty("luogo_nascita_codice_catastale")]
    public string? LuogoNascitaCodiceCatastale { get; set; }

    [JsonProperty("residenza_civico")]
    public string? ResidenzaCivico { get; set; }

    /// <summary>
    /// This is the only non-string field, so a missing key leaves it false rather than null.
    /// </summary>
    [JsonProperty("domicilio_diverso_residenza")]
    public bool DomicilioDiversoResidenza { get; set; }

    [JsonProperty("cellulare1")]
    public string? Cellulare1 { get; set; }

    [JsonProperty("residenza_cap")]
    public string? ResidenzaCap { get; set; }

    [JsonProperty("email1")]
    public string? Email1 { get; set; }

    [JsonProperty("cognome")]
    public string? Cognome { get; set; }

    [JsonProperty("telefono1")]
    public string? Telefono1 { get; set; }

    [JsonProperty("codice_fiscale")]
    public string? CodiceFiscale { get; set; }

    /// <summary>
    /// Kept as text in whatever format the service sends, unlike Familiare.DataNascita, which is a
    /// DateTime.
    /// </summary>
    [JsonProperty("data_nascita")]
    public string? DataNascita { get; set; }

    /// <summary>
    /// Household size is carried as text, not as a number.
    /// </summary>
    [JsonProperty("numero_componenti_nucleo_familiare")]
    public string? NumeroComponentiNucleoFamiliare { get; set; }

    /// <summary>
    /// Stays null when the key is absent. Utils copies it with null-conditional calls so that case
    /// passes through as null.
    /// </summary>
    [JsonProperty("familiare")]
    public List<Familiare> Familiare { get; set; }
}
