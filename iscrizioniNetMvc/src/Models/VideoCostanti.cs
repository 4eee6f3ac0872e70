/*
 * Integer constants: one area code, 4, and detail codes 7 to 9 and 23 to 25, each group paired as
 * credenziali, spid and cie.
 */
namespace iscrizioniNetMvc.Models;

public static class VideoCostanti
{
    public const int _area_iscrizioni = 4;

    public const int _areaDettaglio_iscrizioni_credenziali = 7, _areaDettaglio_iscrizioni_spid = 8, _areaDettaglio_iscrizioni_cie = 9;

    public const int _areaDettaglio_accesso_iscrizioni_credenziali = 23, _areaDettaglio_accesso_iscrizioni_spid = 24, _areaDettaglio_accesso_iscrizioni_cie = 25;
}
