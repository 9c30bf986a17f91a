/*
 * Defines credential types that each report the authentication kind they handle through the
 * internal SupportedAuthenticationType override: the network credential reports NetworkCredential,
 * while the OAuth application and pregenerated token credentials both report Token.
 * ArcGISCredential is the abstract base of the two token credentials and adds a server-context
 * URI. Every type here is marked serializable. Apart from the authentication-type overrides and
 * the OAuth credential's Referer, each member throws NotSupportedException when reached.
 */
using System;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// KnownType lets a DataContractSerializer accept a PreAuthenticateBehavior value inside this
    /// credential's serialized data, next to the Serializable marking.
    /// </summary>
    [Serializable]
    [KnownType(typeof(PreAuthenticateBehavior))]
    public sealed class ArcGISNetworkCredential : Credential
    {
        public global::System.Net.ICredentials Credentials { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { throw new global::System.NotSupportedException("Linked away"); } }

        public PreAuthenticateBehavior PreAuthenticateBehavior { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { throw new global::System.NotSupportedException("Linked away"); } }

        /// <summary>
        /// Constant for every instance, so any code that selects a credential by this property
        /// always treats this type as the NetworkCredential kind.
        /// </summary>
        internal override AuthenticationType SupportedAuthenticationType
        {
            get
            {
                return AuthenticationType.NetworkCredential;
            }
        }

        /// <summary>
        /// Realm is internal and has both a getter and a setter, while the public RealmRoot below
        /// is read-only.
        /// </summary>
        internal string Realm { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { throw new global::System.NotSupportedException("Linked away"); } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { throw new global::System.NotSupportedException("Linked away"); } }

        public string RealmRoot { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { throw new global::System.NotSupportedException("Linked away"); } }

        /// <summary>
        /// Takes a URI and a realm string and yields a bool; callers receive NotSupportedException
        /// instead of a result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool CheckRealmRoot(global::System.Uri uri, string realm) { throw new global::System.NotSupportedException("Linked away"); }
    }

    /// <summary>
    /// Abstract base for the OAuth application and pregenerated token credentials; it extends
    /// Credential only with the read-only ServerContext URI.
    /// </summary>
    [Serializable]
    public abstract class ArcGISCredential : Credential
    {
        public global::System.Uri ServerContext { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { throw new global::System.NotSupportedException("Linked away"); } }
    }

    [Serializable]
    public sealed class OAuthApplicationCredential : ArcGISCredential
    {
        /// <summary>
        /// Returns null for every instance, so this credential never supplies a referer URI.
        /// </summary>
        public override global::System.Uri Referer
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// When the caller passes no token, the default CancellationToken is used, which can never
        /// be cancelled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::System.Threading.Tasks.Task<OAuthApplicationTokenInfo> GetTokenInfoAsync(global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) { throw new global::System.NotSupportedException("Linked away"); }
        
        /// <summary>
        /// Token, the same value PregeneratedTokenCredential returns, so code that picks a
        /// credential by this property alone cannot tell the two types apart.
        /// </summary>
        internal override AuthenticationType SupportedAuthenticationType
        {
            get
            {
                return AuthenticationType.Token;
            }
        }

        internal string LastToken { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { throw new global::System.NotSupportedException("Linked away"); } }
    }

    [Serializable]
    public sealed class PregeneratedTokenCredential : ArcGISCredential
    {
        public override global::System.Uri Referer { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { throw new global::System.NotSupportedException("Linked away"); } }

        public TokenInfo TokenInfo { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { throw new global::System.NotSupportedException("Linked away"); } }

        /// <summary>
        /// Constant Token for every instance, matching OAuthApplicationCredential.
        /// </summary>
        internal override AuthenticationType SupportedAuthenticationType
        {
            get
            {
                return AuthenticationType.Token;
            }
        }
    }
}
