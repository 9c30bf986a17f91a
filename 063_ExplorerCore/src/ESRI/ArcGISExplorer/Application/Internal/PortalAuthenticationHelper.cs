using System;
using System.Timers;
using System.Threading;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using ESRI.ArcGISExplorer.Internal;
using ExplorerCore;
using ExplorerCore.Properties;

namespace ESRI.ArcGISExplorer.Application.Internal
{
    /// <summary>
    /// This class authenticates the user to the portal.
    /// </summary>
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static class PortalAuthenticationHelper
    {
        #region Private Members
        /// <summary>
        /// Type of the online address used for authentication
        /// </summary>
        private const int AuthenticationUrlType = 0;

        /// <summary>
        /// Authentication scheme value reported for client certificates
        /// </summary>
        private const int ClientCertificateScheme = 1;

        /// <summary>
        /// The client certificate to be used for authentication
        /// </summary>
        private static X509Certificate _certificate = null;

        /// <summary>
        /// The authentication scheme to be used for authentication
        /// </summary>
        private static PortalAuthenticationScheme _authenticationScheme = PortalAuthenticationScheme.None;

        /// <summary>
        /// Timer used to periodically retrieve certificate if relevant
        /// </summary>
        private static System.Timers.Timer _timer = null;

        /// <summary>
        /// Mutex used to ensure sole access to timer member
        /// </summary>
        private static Mutex _mutex = new Mutex();

        /// <summary>
        /// Flag indicating if the certificate has been initilized or not
        /// </summary>
        private static bool _certificateInitialized = false;
        #endregion

        #region Constructors
        /// <summary>
        /// Static Constructor
        /// </summary>
        static PortalAuthenticationHelper()
        {
            // Runs the first check when the class is first used. If the user is not yet signed in,
            // this starts the polling timer.
            CheckAuthentication();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// This methods checks AGO authentication. If logged into AGO, the authentication scheme is determined to be
        /// either basic tokens or client certificates. In the latest case, a client certificate is queried.
        /// </summary>
        public static void CheckAuthentication()
        {
            String address;

            IAGOLConnectionStatus connectionStatus = new AGOLConnectionStatusClass() as IAGOLConnectionStatus;
            ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(AuthenticationUrlType, out address); 

            // When the user is not connected or no portal address is known, a one-second timer
            // reruns this check until sign-in succeeds.
            if ((connectionStatus != null && !connectionStatus.Connected()) || String.IsNullOrEmpty(address))
            {
                if (_timer == null)
                {
                    // The timer is tested again inside the mutex because timer callbacks and other
                    // callers can arrive here together; only one of them may create the timer.
                    _mutex.WaitOne();
                    // Check in case more than one call came in at once for this and only one
                    // should set up a timer.
                    if (_timer == null)
                    {
                        _timer = new System.Timers.Timer();
                        _timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
                        _timer.Interval = 1000;
                        _timer.Start();
                    }
                    _mutex.ReleaseMutex();
                }
                return;
            }
            // At this point we're logged in, so a timer is no longer needed
            #region Close timer
            _mutex.WaitOne();
            if (_timer != null)
            {
                _timer.Stop();
            }
            _mutex.ReleaseMutex();
            #endregion

            IAGOPortalEx portal = new AGOSignOnClass() as IAGOPortalEx;

            int scheme = portal.AuthenticationScheme();

            _authenticationScheme = (PortalAuthenticationScheme)scheme;

            // Only the client certificate scheme needs a certificate. The user is prompted once,
            // and the chosen certificate is kept until the scheme changes.
            if (scheme == ClientCertificateScheme)
            {
                _mutex.WaitOne();
                if (_certificate == null)
                {
                    _certificate = GetClientCertificate();
                    _certificateInitialized = false;
                }
                _mutex.ReleaseMutex();

                if ((_certificate != null) && (!_certificateInitialized))
                {
                    // The policy is installed process-wide through ServicePointManager, so every
                    // later web request made by the process uses it, not just requests to the
                    // portal.
                    ServicePointManager.CertificatePolicy = new TrustAllCertificatePolicy(_certificate);
                    _certificateInitialized = true;
                }
            }
            else 
            {
                // When the scheme is not client certificates, the stored certificate is dropped. A
                // later switch back to certificates will prompt the user again.
                if (_certificate != null)
                {
                    _certificate = null;
                    _certificateInitialized = false;
                }
            }

            #region Close timer
            // A timer still existing here means sign-in was reached by polling. The layer and
            // basemap galleries are then told to refresh for the signed-in user, and this happens
            // exactly once because the timer is nulled.
            _mutex.WaitOne();
            if (_timer != null)
            {
                _timer.Close();
                _timer = null;
                LayerGallery.RaiseClearLayers();
                BasemapGallery.RaiseUserBasemapChanged();
            }
            _mutex.ReleaseMutex();
            #endregion
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Raised when a certain interval has elapsed since last timer start
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Event arguments</param>
        private static void _timer_Elapsed(object sender, EventArgs e)
        {
            CheckAuthentication();
        }
        #endregion

        #region Internal Properties
        /// <summary>
        /// Gets authentication scheme to use
        /// </summary>
        public static PortalAuthenticationScheme AuthenticationScheme
        {
            get
            {
                return _authenticationScheme;
            }
        }

         /// <summary>
        /// Get certificate to use
        /// </summary>
        public static X509Certificate Certificate
        {
            get
            {
                return _certificate;
            }
        }
        #endregion

        #region Private Helper Methods
        /// <summary>
        /// Gets the client certificate from the user store
        /// </summary>
        private static X509Certificate GetClientCertificate()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            X509Certificate2Collection certificates = null;
            try
            {
                // Select certificates based on the client EKU OID
                store.Open(OpenFlags.OpenExistingOnly);
                // The final argument limits the results to certificates that are currently valid.
                certificates = store.Certificates.Find(X509FindType.FindByApplicationPolicy, "1.3.6.1.5.5.7.3.2", true);
            }
            catch (Exception)
            {
                // Ignore exceptions
            }
            finally
            {
                store.Close();
            }

            // No certificates found
            if (certificates == null)
                return null;

            // Let the user select the certificates to log in with
            certificates = X509Certificate2UI.SelectFromCollection(
                    certificates,
                    Resources.SignIn,   // Title
                    Resources.ChooseCertificateForPortal,
                    X509SelectionFlag.SingleSelection,
                    ESRI.ArcGIS.Desktop.Framework.Application.Window.Handle);

            // In case user didn't make a selection
            if (certificates == null || certificates.Count < 1)
                return null;

            // Use the first one
            return certificates[0];
        }
        #endregion
    }
}
