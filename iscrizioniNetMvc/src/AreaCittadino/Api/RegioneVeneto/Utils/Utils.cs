/*
 * Converts between the once-only service models and the application's OnceOnlyData. One CopyFrom
 * overload flattens a GET reply's Value.RegistryData into OnceOnlyData. The other wraps
 * OnceOnlyData back into an OnceOnlyRequest for the PATCH call. Properties copy one to one by
 * name, family members are rebuilt item by item, and a null input gives null.
 */
using iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Models;
using System.Linq;

namespace iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Utils;
public class Utils
{
    /// <summary>
    /// Flattens a once-only reply, such as the one OnceOnlyApi.OnceonlyFiscalCodeGet returns, into
    /// OnceOnlyData.
    /// </summary>
    public OnceOnlyData CopyFrom(OnceOnlyGetResult onceOnlyGetResult)
    {
        // A null reply (which OnceOnlyApi returns on HTTP failure), a missing value or a missing
        // registryData all give null here instead of an exception.
        if (onceOnlyGetResult?.Value?.RegistryData == null)
        {
            return null;
        }

        var data = onceOnlyGetResult.Value.RegistryData;
        // Every RegistryData property is copied by name. Familiare entries become new
        // OnceOnlyFamiliare objects, and a null family list stays null instead of becoming empty.
        var onceOnlyData = new OnceOnlyData
        {
            LuogoNascitaComune = data.LuogoNascitaComune,
            Pec = data.Pec,
            ResidenzaComune = data.ResidenzaComune,
            ResidenzaViaCivico = data.ResidenzaViaCivico,
            Telefono2 = data.Telefono2,
            Cellulare2 = data.Cellulare2,
            ResidenzaProvincia = data.ResidenzaProvincia,
            Sesso = data.Sesso,
            LuogoNascitaProvincia = data.LuogoNascitaProvincia,
            DomicilioComune = data.DomicilioComune,
            Nome = data.Nome,
            ResidenzaVia = data.ResidenzaVia,
            RelazioneRichiedente = data.RelazioneRichiedente,
            IseeFile = data.IseeFile,
            DomicilioViaCivico = data.DomicilioViaCivico,
            LuogoNascitaCodiceCatastale = data.LuogoNascitaCodiceCatastale,
            ResidenzaCivico = data.ResidenzaCivico,
            DomicilioDiversoResidenza = data.DomicilioDiversoResidenza,
            Cellulare1 = data.Cellulare1,
            ResidenzaCap = data.ResidenzaCap,
            Email1 = data.Email1,
            Cognome = data.Cognome,
            Telefono1 = data.Telefono1,
            CodiceFiscale = data.CodiceFiscale,
            LuogoNascitaRegione = data.LuogoNascitaRegione,
            LuogoNascitaCitta = data.LuogoNascitaCitta,
            DataNascita = data.DataNascita,
            CartaIdentita = data.CartaIdentita,
            Isee = data.Isee,
            NumeroComponentiNucleoFamiliare = data.NumeroComponentiNucleoFamiliare,
            Familiare = data.Familiare?.Select(f => new OnceOnlyFamiliare
            {
                DataNascita = f.DataNascita,
                LuogoNascita = f.LuogoNascita,
                Cognome = f.Cognome,
                Nome = f.Nome,
                Id = f.Id,
                CodiceFiscale = f.CodiceFiscale
            })?.ToList()
        };

        return onceOnlyData;
    }

    /// <summary>
    /// Builds the PATCH body from OnceOnlyData. It reverses the copy above, with the same field
    /// list and the same family-member handling.
    /// </summary>
    public OnceOnlyRequest CopyFrom(OnceOnlyData onceOnlyData)
    {
        if (onceOnlyData == null)
        {
            return null;
        }

        var data = onceOnlyData;
        // FiscalCode is taken from CodiceFiscale, so the top-level code and the one inside
        // registryData always match. A null CodiceFiscale leaves both null.
        var request = new OnceOnlyRequest
        {
            RegistryData = new RegistryData
            {
                LuogoNascitaComune = data.LuogoNascitaComune,
                Pec = data.Pec,
                ResidenzaComune = data.ResidenzaComune,
                ResidenzaViaCivico = data.ResidenzaViaCivico,
                Telefono2 = data.Telefono2,
                Cellulare2 = data.Cellulare2,
                ResidenzaProvincia = data.ResidenzaProvincia,
                Sesso = data.Sesso,
                LuogoNascitaProvincia = data.LuogoNascitaProvincia,
                DomicilioComune = data.DomicilioComune,
                Nome = data.Nome,
                ResidenzaVia = data.ResidenzaVia,
                RelazioneRichiedente = data.RelazioneRichiedente,
                IseeFile = data.IseeFile,
                DomicilioViaCivico = data.DomicilioViaCivico,
                LuogoNascitaCodiceCatastale = data.LuogoNascitaCodiceCatastale,
                ResidenzaCivico = data.ResidenzaCivico,
                DomicilioDiversoResidenza = data.DomicilioDiversoResidenza,
                Cellulare1 = data.Cellulare1,
                ResidenzaCap = data.ResidenzaCap,
                Email1 = data.Email1,
                Cognome = data.Cognome,
                Telefono1 = data.Telefono1,
                CodiceFiscale = data.CodiceFiscale,
                LuogoNascitaRegione = data.LuogoNascitaRegione,
                LuogoNascitaCitta = data.LuogoNascitaCitta,
                DataNascita = data.DataNascita,
                CartaIdentita = data.CartaIdentita,
                Isee = data.Isee,
                NumeroComponentiNucleoFamiliare = data.NumeroComponentiNucleoFamiliare,
                Familiare = data.Familiare?.Select(f => new Familiare
                {
                    DataNascita = f.DataNascita,
                    LuogoNascita = f.LuogoNascita,
                    Cognome = f.Cognome,
                    Nome = f.Nome,
                    Id = f.Id,
                    CodiceFiscale = f.CodiceFiscale
                })?.ToList()
            },
            FiscalCode = data.CodiceFiscale
        };

        return request;
    }
}
