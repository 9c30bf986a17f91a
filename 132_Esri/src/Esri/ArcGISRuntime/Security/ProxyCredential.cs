/*
 * Describes a credential of the Proxy authentication kind, exposing an HTTP authentication type
 * name and a NetworkCredential. SupportedAuthenticationType returns Proxy as a constant; the two
 * public getters throw NotSupportedException when read.
 */
using System;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Security
{
    [Serializable]
    public sealed class ProxyCredential : Credential
    {
        public string HttpAuthenticationType { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { throw new global::System.NotSupportedException("Linked away"); } }

        public global::System.Net.NetworkCredential Credentials { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { throw new global::System.NotSupportedException("Linked away"); } }

        /// <summary>
        /// Constant for all instances, so every ProxyCredential reports the Proxy kind to code that
        /// selects credentials by this property.
        /// </summary>
        internal override AuthenticationType SupportedAuthenticationType
        {
            get
            {
                return AuthenticationType.Proxy;
            }
        }
    }
}
