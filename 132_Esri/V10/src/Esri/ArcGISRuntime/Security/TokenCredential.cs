using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// A credential holding a token, and the services it has been used for.
    /// </summary>
    /// <remarks>
    /// Written from its callers (IdentityManager): <see cref="GenerateTokenAsync"/> asks the token
    /// service of the server that hosts a service for a token (an <see cref="ArcGISTokenCredential"/>);
    /// a credential with no service left is of no further use.
    /// </remarks>
    public abstract class TokenCredential : Credential
    {
        private readonly List<string> _services = new List<string>();

        /// <summary>
        /// Gets the token.
        /// </summary>
        public string Token { get; internal set; }

        /// <summary>
        /// Gets the name of the user the token was made for.
        /// </summary>
        public string UserName { get; internal set; }

        /// <summary>
        /// Gets when the token expires (UTC), or null when not known.
        /// </summary>
        public DateTime? ExpirationDate { get; internal set; }

        /// <summary>
        /// Gets or sets the options the token was generated with.
        /// </summary>
        public GenerateTokenOptions GenerateTokenOptions { get; set; }

        public override AuthenticationType SupportedAuthenticationType
        {
            get { return AuthenticationType.Token; }
        }

        /// <summary>
        /// Gets the services the token has been used for.
        /// </summary>
        public IEnumerable<string> Services
        {
            get { lock (_services) return _services.ToList(); }
        }

        internal void AddService(string serviceUri)
        {
            if (string.IsNullOrEmpty(serviceUri))
                return;
            lock (_services)
            {
                if (!_services.Contains(serviceUri))
                    _services.Add(serviceUri);
            }
        }

        internal void RemoveService(string serviceUri)
        {
            lock (_services)
                _services.Remove(serviceUri);
        }

        internal bool ContainsService(string serviceUri)
        {
            lock (_services)
                return _services.Contains(serviceUri);
        }

        /// <summary>
        /// Whether no service is left that the token was used for.
        /// </summary>
        internal bool IsUseless()
        {
            lock (_services)
                return _services.Count == 0;
        }

        /// <summary>
        /// Gets a new token in place of the current one; a plain token cannot be renewed.
        /// </summary>
        internal virtual Task RefreshTokenAsync()
        {
            return Task.FromResult(0);
        }

        /// <summary>
        /// Generates a token for <paramref name="serviceUri"/> from the token service of its server.
        /// </summary>
        internal static async Task<TokenCredential> GenerateTokenAsync(string serviceUri, string userName, string password, GenerateTokenOptions generateTokenOptions)
        {
            var serverInfo = await IdentityManager.Current.CreateOrUpdateServerInfoAsync(serviceUri, generateTokenOptions).ConfigureAwait(false);
            var tokenServiceUrl = serverInfo.GetTokenServiceUrl();
            if (string.IsNullOrEmpty(tokenServiceUrl))
                throw new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_0IsNullOrEmpty"), "TokenServiceUri"));
            var credential = new ArcGISTokenCredential
            {
                ServiceUri = serviceUri,
                UserName = userName,
                Password = password,
                GenerateTokenOptions = generateTokenOptions
            };
            await credential.GetArcGISTokenAsync(tokenServiceUrl, serviceUri, null, generateTokenOptions == null ? null : generateTokenOptions.Referer).ConfigureAwait(false);
            return credential;
        }
    }
}
