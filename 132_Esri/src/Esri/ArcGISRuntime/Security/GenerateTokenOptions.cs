using System;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Http;
using static Esri.ArcGISRuntime.Internal.Tracing.AuthEvents;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Serializable object used to configures the behavior of token generation.
    /// </summary>
    /// <remarks>
    /// GenerateTokenOptions are only used by obsolete TokenCredential types. To configure token creation for ArcGISCredentials, use CreateAsync parameters instead.
    /// </remarks>
    [Serializable]
    [Obsolete(nameof(GenerateTokenOptions) + " are only used by obsolete " + nameof(TokenCredential) + " types. To configure token creation for " + nameof(ArcGISCredential) + "s, use " + nameof(OAuthApplicationCredential.CreateAsync) + " parameters instead.")]
    public sealed class GenerateTokenOptions : ISerializable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateTokenOptions"/> class.
        /// </summary>
        public GenerateTokenOptions()
        {
        }

        internal GenerateTokenOptions(GenerateTokenOptions options)
        {
            // A null source leaves every property at its default instead of throwing.
            if (options != null)
            {
                OAuthAuthorizeHandler = options.OAuthAuthorizeHandler;
                Referer = options.Referer;
                TokenAuthenticationType = options.TokenAuthenticationType;
                TokenExpirationInterval = options.TokenExpirationInterval;
                WithoutUI = options.WithoutUI;
                // TokenServiceUrl is not copied, so the copy starts with no token service URL.
                LogContext = options.LogContext;
            }
        }

        /// <summary>
        /// A reference to the origin of the request. This uri must be declared when registering
        /// an application for OAuth.
        /// Applications should set this to a publicly accessible resource containing information about the client app.
        /// </summary>
        public Uri Referer { get; set; }

        /// <summary>
        /// The expiration interval requested for all token requests.
        /// </summary>
        public TimeSpan TokenExpirationInterval { get; set; }

        /// <summary>
        /// The TokenAuthenticationType to be used with basic authentication.
        /// </summary>
        public TokenAuthenticationType? TokenAuthenticationType { get; set; }

        /// <summary>
        /// OAuthAuthorizeHandler
        /// </summary>
        public IOAuthAuthorizeHandler OAuthAuthorizeHandler { get; set; }

        internal bool WithoutUI { get; set; }

        internal Uri TokenServiceUrl { get; set; }

        internal TokenGenerationContext LogContext { get; set; }

        internal GenerateTokenOptions(SerializationInfo info, StreamingContext context)
        {
            Referer = (Uri)info.GetValue(nameof(Referer), typeof(Uri));
            TokenAuthenticationType = (TokenAuthenticationType?)info.GetValue(nameof(TokenAuthenticationType), typeof(TokenAuthenticationType?));

            // GetValue throws SerializationException when the "TokenExpirationInterval" entry is
            // absent, which sends the read to the older key.
            try
            {
                TokenExpirationInterval = (TimeSpan)info.GetValue(nameof(TokenExpirationInterval), typeof(TimeSpan));
            }
            catch(SerializationException)
            {
                // Data saved under the older "TokenValidity" key holds an int count of minutes, so
                // a stored 30 restores as a 30-minute interval. A missing int value throws as
                // well, so such data fails to load.
                TokenExpirationInterval = TimeSpan.FromMinutes(info.GetInt32("TokenValidity"));
            }

            WithoutUI = info.GetBoolean(nameof(WithoutUI));
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only these four values are saved. The handler, token service URL and log context are
            // lost on a round trip, and the deserializing constructor reads back exactly these
            // names.
            info.AddValue(nameof(Referer), Referer, typeof(Uri));
            info.AddValue(nameof(TokenAuthenticationType), TokenAuthenticationType, typeof(TokenAuthenticationType?));
            info.AddValue(nameof(TokenExpirationInterval), TokenExpirationInterval, typeof(TimeSpan));
            info.AddValue(nameof(WithoutUI), WithoutUI, typeof(bool));
        }

        internal bool CanBeCombinedWith(GenerateTokenOptions other)
        {
            static bool IsDefaultReferer(Uri uri) =>
                uri == null || uri == HttpConfiguration.DefaultReferer;

            // Compares against the current AuthenticationManager at call time, so changing that
            // default can change the result for the same pair of options.
            static bool IsDefaultInterval(TimeSpan timeSpan) =>
                timeSpan.Equals(AuthenticationManager.Current.TokenExpirationInterval);

            // Every field must match before two requests share one token. A null referer and the
            // configured default referer count as equal, and so do any two intervals that both
            // equal the current default. The handler is compared by reference.
            return other is not null
                && (Referer == other.Referer || (IsDefaultReferer(Referer) && IsDefaultReferer(other.Referer)))
                && (TokenExpirationInterval.Equals(other.TokenExpirationInterval) || (IsDefaultInterval(TokenExpirationInterval) && IsDefaultInterval(other.TokenExpirationInterval)))
                && TokenAuthenticationType == other.TokenAuthenticationType
                && OAuthAuthorizeHandler == other.OAuthAuthorizeHandler
                && WithoutUI == other.WithoutUI
                && TokenServiceUrl == other.TokenServiceUrl;
        }
    }
}
