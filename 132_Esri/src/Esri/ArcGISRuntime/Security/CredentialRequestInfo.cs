using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>Represents information with which to challenge for credentials.</summary>
    /// <remarks>
    /// <para>Instances of <see cref="CredentialRequestInfo"/> are passed to <see cref="IChallengeHandler.CreateCredentialAsync(CredentialRequestInfo)">IChallengeHandler.CreateCredentialAsync</see>
    /// to request credentials for a service. It identifies the target service that requires authentication, which type(s) of authentication are supported, and the server response.
    /// </para>
    /// <para>
    /// Implementations of <see cref="IChallengeHandler"/> can inspect the supported <see cref="AuthenticationType"/> values and return credentials of the appropriate type, 
    /// for example network credentials (username/password) or a certificate. Implementations requesting certificates can prompt the user for a certificate directly or first obtain a network credential and use it to <see cref="ArcGISRuntimeEnvironment.CertificateResolver">resolve</see>
    /// the actual certificate.
    /// </para>
    /// </remarks>
    public sealed class CredentialRequestInfo
    {
        /// <summary>
        /// Stays null until ServiceUri is first assigned. The setter rejects null, so once set it
        /// can never go back to null. DefaultChallengeHandler refuses a request whose ServiceUri
        /// was never assigned.
        /// </summary>
        private Uri _serviceUri;

        /// <summary>Initializes a new instance of the <see cref="CredentialRequestInfo"/> class.</summary>
        public CredentialRequestInfo()
        {
        }

        /// <summary> URI of the service for which credentials are being requested.</summary>
        /// <value>A <see cref="Uri"/> representing the URI of the service for which credentials are being requested.</value>
        public Uri ServiceUri
        {
            get
            {
                return _serviceUri;
            }
            [param: DisallowNull]
            set
            {
                // The throw is what keeps null out at run time. DisallowNull only informs nullable
                // analysis and enforces nothing.
                _serviceUri = value ?? throw new ArgumentNullException(nameof(value), "Cannot set ServiceUri to null.");
            }
        }

        /// <summary>Indicates the authentication schemes supported by the service for which credentials are being requested.</summary>
        /// <value>A <see cref="Esri.ArcGISRuntime.Security.AuthenticationType"/> value indicating the authentication schemes supported by the service for which credentials are being requested.</value>
        /// <seealso cref="IChallengeHandler"/>
        public AuthenticationType AuthenticationType { get; set; }

        /// <summary>The response object from the service for which credentials are being requested.</summary>
        /// <value>A <see cref="System.Net.Http.HttpResponseMessage"/> from the service.</value>
        public System.Net.Http.HttpResponseMessage Response { get; set; }

        /// <summary>ArcGIS token creation options, if applicable.</summary>
        /// <value>A <see cref="GenerateTokenOptions"/> instance corresponding to the service for which credentials are being requested.</value>
        [Obsolete("GenerateTokenOptions are only used by obsolete TokenCredential types. To configure token creation for ArcGISCredentials, use CreateAsync parameters instead.")]
        public GenerateTokenOptions GenerateTokenOptions
        {
            get
            {
                return _generateTokenOptions;
            }
            [param: DisallowNull]
            set
            {
                // Same rule as ServiceUri: an explicit null is never stored, but the getter
                // returns null until a value is first assigned. That is why readers such as the
                // token path use null-conditional access on it.
                _generateTokenOptions = value ?? throw new ArgumentNullException(nameof(value), "Cannot set GenerateTokenOptions to null.");
            }
        }

        // generate token options
        private GenerateTokenOptions _generateTokenOptions;

        /// <summary>An alternative proxy service URI that may be used to generate a credential.</summary>
        /// <value>An alternative proxy service URI that may be used to generate a credential.</value>
        public Uri ProxyServiceUri { get; set; }

        /// <summary>A cancellation signal that indicates whether challenging should continue or be aborted.</summary>
        /// <value>A cancellation signal that indicates whether challenging should continue or be aborted.</value>
        public CancellationToken CancellationToken { get; set; }
    }
}
