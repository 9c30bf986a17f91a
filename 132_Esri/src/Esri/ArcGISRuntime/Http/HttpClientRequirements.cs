/*
 * An immutable record of what an HTTP client must be set up with: client certificate mode,
 * certificate credential, network credential, and whether default credentials are suppressed.
 * Callers start from Default. Each With method returns a new instance with one setting changed and
 * leaves the original untouched. Equality and hashing cover all four values, so instances built by
 * different call chains with the same settings compare equal.
 */
using Esri.ArcGISRuntime.Security;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Esri.ArcGISRuntime.Http
{
    internal sealed class HttpClientRequirements : IEquatable<HttpClientRequirements>
    {
        /// <summary>
        /// Manual mode with no certificate, no network credential, and default credentials not
        /// suppressed.
        /// </summary>
        public static HttpClientRequirements Default { get; } =
            new HttpClientRequirements(ClientCertificateOption.Manual, null, null, false);

        private HttpClientRequirements(ClientCertificateOption clientCertificateOptions, CertificateCredential certificateCredential, ArcGISNetworkCredential networkCredential, bool suppressDefaultCredentials)
        {
            ClientCertificateOptions = clientCertificateOptions;
            CertificateCredential = certificateCredential;
            NetworkCredential = networkCredential;
            SuppressDefaultCredentials = suppressDefaultCredentials;
        }

        public ClientCertificateOption ClientCertificateOptions { get; }

        public CertificateCredential CertificateCredential { get; }

        public ArcGISNetworkCredential NetworkCredential { get; }

        public bool SuppressDefaultCredentials { get; }

        public HttpClientRequirements WithNetworkCredential(ArcGISNetworkCredential newCred)
        {
            return new HttpClientRequirements(ClientCertificateOptions, CertificateCredential, newCred, SuppressDefaultCredentials);
        }

        public HttpClientRequirements WithCertificateCredential(CertificateCredential newCred)
        {
            // An explicit certificate forces Manual mode. WithAutoCertificate sets Automatic and
            // clears the certificate, so an Automatic instance never carries one.
            return new HttpClientRequirements(ClientCertificateOption.Manual, newCred, NetworkCredential, SuppressDefaultCredentials);
        }

        public HttpClientRequirements WithAutoCertificate()
        {
            return new HttpClientRequirements(ClientCertificateOption.Automatic, null, NetworkCredential, SuppressDefaultCredentials);
        }

        public HttpClientRequirements WithSuppressDefaultCredentials()
        {
            // The flag can only be turned on; no method here turns it back off.
            return new HttpClientRequirements(ClientCertificateOptions, CertificateCredential, NetworkCredential, true);
        }

        public override bool Equals(object obj)
        {
            // Any object that is not an HttpClientRequirements becomes null, and the typed Equals
            // then returns false.
            return Equals(obj as HttpClientRequirements);
        }

        public bool Equals(HttpClientRequirements other)
        {
            // The credentials are compared with their own Equals through the default comparer,
            // which treats two nulls as equal.
            return other != null &&
                   ClientCertificateOptions == other.ClientCertificateOptions &&
                   EqualityComparer<CertificateCredential>.Default.Equals(CertificateCredential, other.CertificateCredential) &&
                   EqualityComparer<ArcGISNetworkCredential>.Default.Equals(NetworkCredential, other.NetworkCredential) &&
                   SuppressDefaultCredentials == other.SuppressDefaultCredentials;
        }

        public override int GetHashCode()
        {
            // Null credentials are skipped instead of being mixed in. Equal instances still hash
            // alike, because equality needs both sides null or both equal. For Default, only the
            // Manual mode and the false flag feed the hash.
            var hashCode = 189807333;
            hashCode = hashCode * -1521134295 + ClientCertificateOptions.GetHashCode();
            if (CertificateCredential != null)
            {
                hashCode = hashCode * -1521134295 + EqualityComparer<CertificateCredential>.Default.GetHashCode(CertificateCredential);
            }
            if (NetworkCredential != null)
            {
                hashCode = hashCode * -1521134295 + EqualityComparer<ArcGISNetworkCredential>.Default.GetHashCode(NetworkCredential);
            }
            hashCode = hashCode * -1521134295 + SuppressDefaultCredentials.GetHashCode();
            return hashCode;
        }
    }
}
