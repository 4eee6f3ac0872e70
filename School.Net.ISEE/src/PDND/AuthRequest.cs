/*
 * Credentials for the PDND authentication service, which Authentication serializes to JSON and
 * Base64-encodes.
 */
namespace School.Net.ISEE.PDND
{
    public class AuthRequest
    {
        public string Kid { get; set; }
        public string Issuer { get; set; }
        public string Subject { get; set; }
        public string Audience { get; set; }
        public string PurpouseId { get; set; }
        public string PrivateKey { get; set; }        
    }
}
