namespace School.Net.Protocollazione.Providers.Quaratec.Client
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Gets or sets the base path for API access.
        /// </summary>
        public string BasePath { get; set; }

        /// <summary>
        /// Gets or sets the HTTP user agent.
        /// </summary>
        public string UserAgent { get; set; }

        /// <summary>
        /// Gets or sets the username (HTTP basic authentication).
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the password (HTTP basic authentication).
        /// </summary>
        public string Password { get; set; }
    }
}
