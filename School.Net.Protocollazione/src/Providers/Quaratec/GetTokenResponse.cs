namespace School.Net.Protocollazione.Providers.Quaratec
{
    public class GetTokenResponse
    {
        public string access_token { get; set; }
    }
}
