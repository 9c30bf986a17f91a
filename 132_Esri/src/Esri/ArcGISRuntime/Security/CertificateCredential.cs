/*
 * Defines a serializable Credential for mutually authenticated TLS that exposes a client
 * certificate and a user name; both getters throw NotSupportedException, so
 * SupportedAuthenticationType is the only member here that returns a value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;

namespace Esri.ArcGISRuntime.Security
{
    // Authenticates via a mutually-authenticated TLS connection
    // which requires user-supplied X.509 certificate information.
    [Serializable]
    public sealed class CertificateCredential : Credential
    {
        // Gets X.509 certificate.
        public X509Certificate ClientCertificate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                throw new System.NotSupportedException("Linked away");
            }
        }

        public string UserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                throw new System.NotSupportedException("Linked away");
            }
        }

        /// <summary>
        /// Fixed expression body, so every instance reports Certificate whatever its certificate or
        /// user name.
        /// </summary>
        internal override AuthenticationType SupportedAuthenticationType => AuthenticationType.Certificate;
    }
}
