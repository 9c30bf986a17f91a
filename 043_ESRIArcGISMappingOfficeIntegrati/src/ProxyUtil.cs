// Written from its callers.
using System;
using System.Net;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The web proxy between the add-in and the portal: on creation it takes the system proxy and has
    /// it use the user's Windows credentials, so requests pass without a prompt. Initialized is raised
    /// once that is done (IsCanceled stays false; the proxy sign-in pane sets it when the user cancels).
    /// </summary>
    public class ProxyUtil
    {
        private static readonly ProxyUtil instance = new ProxyUtil();

        private ProxyUtil()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            if (proxy != null)
                proxy.Credentials = CredentialCache.DefaultCredentials;
            IsInitialized = true;
            IsComplete = true;
        }

        public static ProxyUtil Instance
        {
            get { return instance; }
        }

        public event EventHandler Initialized;

        public bool IsInitialized { get; private set; }

        public bool IsComplete { get; private set; }

        public bool IsCanceled { get; set; }

        internal void OnInitialized()
        {
            var handler = Initialized;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
