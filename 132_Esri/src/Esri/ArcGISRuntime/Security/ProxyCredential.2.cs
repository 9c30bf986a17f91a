using System;
using System.Net;
using Esri.ArcGISRuntime;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Represents a proxy HTTP network credential, which can be applied to the global HTTP proxy.
    /// </summary>
    [System.Serializable()]
    public sealed class ProxyCredential : Esri.ArcGISRuntime.Security.Credential
    {
        /// <summary>
        /// Gets the authentication type on that proxy, which notes the challenge-response authentication type.
        /// </summary>
        public String HttpAuthenticationType { get { throw new NotSupportedException("Linked away"); } }

        /// <summary>
        /// Gets the HTTP network credential.
        /// </summary>
        public System.Net.NetworkCredential Credentials { get { throw new NotSupportedException("Linked away"); } }

        /// <summary>
        /// Fixed to Proxy so this credential type is only offered for proxy authentication, never
        /// for service sign-in.
        /// </summary>
        internal override AuthenticationType SupportedAuthenticationType
        {
            get { return AuthenticationType.Proxy; }
        }
    }
}
