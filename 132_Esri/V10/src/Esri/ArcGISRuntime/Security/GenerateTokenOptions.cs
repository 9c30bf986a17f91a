namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// How a token is asked for: the referer it is bound to and the kind of token service.
    /// Written from its callers (IdentityManager copies the options of a request and asks without user interface).
    /// </summary>
    public sealed class GenerateTokenOptions
    {
        public GenerateTokenOptions()
        {
        }

        /// <summary>
        /// A copy of <paramref name="options"/> (the defaults when null).
        /// </summary>
        public GenerateTokenOptions(GenerateTokenOptions options)
        {
            if (options != null)
            {
                Referer = options.Referer;
                TokenAuthenticationType = options.TokenAuthenticationType;
                WithoutUI = options.WithoutUI;
            }
        }

        /// <summary>
        /// Gets or sets the referer the token is bound to; null binds it to the caller's address.
        /// </summary>
        public string Referer { get; set; }

        /// <summary>
        /// Gets or sets the kind of token service to ask.
        /// </summary>
        public TokenAuthenticationType TokenAuthenticationType { get; set; }

        /// <summary>
        /// Whether the token is to be had without asking the user.
        /// </summary>
        internal bool WithoutUI { get; set; }
    }
}
