// Stands in for the AlbeDex SPID sign-in library (AlbeDex.SPID): the OpenID Connect replies of the sign-in
// service (user info of the signed-in person, and the access token of a client-credentials login).
namespace AlbeDex.SPID.OpenID.Classes
{
    public class Userinfo
    {
        public string given_name { get; set; }
        public string family_name { get; set; }
        public string fiscal_number { get; set; }
    }

    public class TokenResponse
    {
        public string access_token { get; set; }
    }
}
