using System;
using System.Net;
using Esri.ArcGISRuntime;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Represents an ArcGIS network credential.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.KnownType(typeof(Esri.ArcGISRuntime.PreAuthenticateBehavior))]
    public sealed class ArcGISNetworkCredential : Credential
    {
        /// <summary>
        /// Gets the underlying HTTP channel network credentials.
        /// </summary>
        public System.Net.ICredentials Credentials { get { throw new NotSupportedException("Linked away"); } }

        /// <summary>
        /// Gets the pre-authentication behavior.
        /// </summary>
        public Esri.ArcGISRuntime.PreAuthenticateBehavior PreAuthenticateBehavior { get { throw new NotSupportedException("Linked away"); } }

        // Supported authentication types
        internal override AuthenticationType SupportedAuthenticationType
        {
            // Fixed to NetworkCredential so this credential is only matched to network sign-in
            // challenges.
            get { return AuthenticationType.NetworkCredential; }
        }

        /// <summary>
        /// Gets and sets the ArcGIS token authentication realm.
        /// </summary>
        internal String Realm { get { throw new NotSupportedException("Linked away"); } set { throw new NotSupportedException("Linked away"); } }

        /// <summary>
        /// Gets the realm root used for pre-authentication.
        /// </summary>
        public String RealmRoot { get { throw new NotSupportedException("Linked away"); } }

        /// <summary>
        /// Takes a URI and a string to compare against the realm root; it throws
        /// NotSupportedException whenever it is called.
        /// </summary>
        internal System.Boolean CheckRealmRoot(System.Uri b, String c) { throw new NotSupportedException("Linked away"); }
    }
}
