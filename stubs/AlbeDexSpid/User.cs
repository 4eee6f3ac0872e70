// Stands in for the AlbeDex SPID sign-in library (AlbeDex.SPID): the signed-in person of a SAML response.
namespace AlbeDex.SPID.Model
{
    public class User
    {
        public string FiscalNumber { get; set; }
    }
}
