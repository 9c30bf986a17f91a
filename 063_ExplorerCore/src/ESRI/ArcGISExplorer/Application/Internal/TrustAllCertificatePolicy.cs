using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Application.Internal
{
    /// <summary>
    /// This class is used as the certificate policy and has two uses
    /// 1) to accept server certificates that passed validation
    /// 2) to attach a client certificate that will be used for HTTP authentication
    /// </summary>
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class TrustAllCertificatePolicy : ICertificatePolicy
    {
        /// <summary>
        /// Constructs a certificate policy with option to specify client certificate to use
        /// </summary>
        /// <param name="clientCertificate">The client certificate (can be null)</param>
        public TrustAllCertificatePolicy(X509Certificate clientCertificate)
        {
            ClientCertificate = clientCertificate;
        }

        #region Public Methods
        /// <summary>
        /// Client calls this method to perform certificate validation
        /// </summary>
        /// <param name="sp">Service point object</param>
        /// <param name="cert">Certificate</param>
        /// <param name="req">The request</param>
        /// <param name="problem">Problem</param>
        /// <returns>Boolean indicating accept or reject</returns>
        public bool CheckValidationResult(ServicePoint sp, X509Certificate cert, WebRequest req, int problem)
        {
            // The client certificate is attached during server certificate validation, so each
            // validated request carries it. This cast assumes the request is an HttpWebRequest.
            if (ClientCertificate != null)
            {
                ((HttpWebRequest)req).ClientCertificates.Add(ClientCertificate);
            }
            // The server certificate is accepted only when validation reported no problem, that
            // is, when the code is zero.
            return problem == 0;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Get the client certificate
        /// </summary>
        public X509Certificate ClientCertificate
        {
            get;
            set;
        }
        #endregion
    }
}
