/*
 * Downloads resources that the native view requests by URL and hands the bytes back to the
 * CoreView, capturing the SynchronizationContext that is current at construction. Every path after
 * the null-view check ends by calling OnResourceDownloaded. It passes null bytes when the URL
 * cannot be parsed, when the fetch returns no stream, or when anything throws.
 */
using System;
using System.Threading;
using System.IO;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// A resource callback handler for WebResourceProvider registrations.
    /// </summary>
    internal class MapResourceCallbackHandler : IResourceRequestedCallback
    {
        SynchronizationContext m_context;

        public MapResourceCallbackHandler()
        {
            m_context = SynchronizationContext.Current;
        }

        #region Properties
        public CoreViewBase CoreView
        {
            get;
            set;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Because this is async void, the caller does not await it, so results come back only
        /// through OnResourceDownloaded. With no CoreView set, the request is dropped with no
        /// reply.
        /// </summary>
        public async void RequestResource(string url)
        {
            if (CoreView == null) return;

            Uri resUri = null;
            if (!Uri.TryCreate(url, UriKind.RelativeOrAbsolute, out resUri))
            {
                CoreView.OnResourceDownloaded(url, null);
                return;
            }
            try
            {
                using (Stream responseStream = await Internal.Utils.GetUriResource(resUri, null))
                {
                    if (responseStream != null)
                    {
                        using (MemoryStream ms = new MemoryStream()) {
                            responseStream.CopyTo(ms);
                            byte[] byteResult = ms.ToArray();
                            CoreView.OnResourceDownloaded(url, byteResult);
                        }
                        return;
                    }
                }
            }
            catch
            {
                // Do nothing, allow the callback function below to handle null resource requests.
            }
            CoreView.OnResourceDownloaded(url, null);
        }

        #endregion
    }
}
