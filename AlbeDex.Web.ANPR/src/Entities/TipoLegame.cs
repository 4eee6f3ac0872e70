/*
 * Names household and kinship relations as integer-coded enum members, each tagged with an Italian
 * label through DescriptionAttribute. The label is reachable only by reflecting on the member's
 * field, because a value of the enum carries just its number.
 */
using System.ComponentModel;

namespace AlbeDex.Web.ANPR.Entities
{
    /// <summary>
    /// Each member's value is explicit, so declaration order does not matter: Enum.GetValues lists
    /// members by numeric value, putting IntestatarioScheda (1) first and Tutore (26) right after
    /// ConviventeConvivenzaNonAffettiva (25). The values have gaps, so casting 27 to this type
    /// gives an unnamed value that Enum.IsDefined rejects.
    /// </summary>
    public enum TipoLegame
    {
        [Description("Tutore")]
        Tutore = 26,

        [Description("Intestatario scheda")]
        IntestatarioScheda = 1,

        [Description("Marito/Moglie")]
        MaritoMoglie = 2,

        [Description("Figlio/Figlia")]
        FiglioFiglia = 3,

        [Description("Nipote (discendente)")]
        NipoteDiscendente = 4,

        [Description("Pronipote (discendente)")]
        PronipoteDiscendente = 5,

        [Description("Padre/Madre")]
        PadreMadre = 6,

        [Description("Nonno/Nonna")]
        NonnoNonna = 7,

        [Description("Bisnonno/Bisnonna")]
        BisnonnoBisnonna = 8,

        [Description("Fratello/Sorella")]
        FratelloSorella = 9,

        [Description("Nipote (collaterale)")]
        NipoteCollaterale = 10,

        [Description("Zio/Zia (collaterale)")]
        ZioZiaCollaterale = 11,

        [Description("Cugino/Cugina")]
        CuginoCugina = 12,

        [Description("Altro parente")]
        AltroParente = 13,

        [Description("Genero/Nuora")]
        GeneroNuora = 16,

        [Description("Suocera/Suocera")]
        SuoceraSuocera = 17,

        [Description("Cognato/Cognata")]
        CognatoCognata = 18,

        [Description("Nipote (affine)")]
        NipoteAffine = 20,

        [Description("Zio/Zia (affine)")]
        ZioZiaAffine = 21,

        [Description("Altro affine")]
        AltroAffine = 22,

        [Description("Convivente (con vincoli di adozione o affettivi)")]
        ConviventeVincoliAdozione = 23,

        [Description("Responsabile della convivenza non affettiva")]
        ResponsabileConvivenzaNonAffettiva = 24,

        [Description("Convivente in convivenza non affettiva")]
        ConviventeConvivenzaNonAffettiva = 25,

        [Description("Non definito/comunicato")]
        NonDefinitoComunicato = 99,

        /// <summary>
        /// These are declared after 99 but are numbered 14, 15 and 19, which fill gaps between the
        /// earlier members. Changing any number changes what converts to or from int.
        /// </summary>
        [Description("Figliastro/Figliastra")]
        FigliastroFigliastra = 14,

        [Description("Patrigno/Matrigna")]
        PatrignoMatrigna = 15,

        [Description("Fratellastro/Sorellastra")]
        FratellastroSorellastra = 19,

        [Description("Adottato")]
        Adottato = 80,

        [Description("Nipote")]
        Nipote = 81,

        [Description("Unito civilmente")]
        UnitoCivilmente = 28
    }
}
