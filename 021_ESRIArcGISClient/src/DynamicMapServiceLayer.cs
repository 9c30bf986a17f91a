using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A dynamic layer whose image is fetched from a URL that the derived layer builds for each
    /// request (export image of a map or image service).
    /// </summary>
    public abstract class DynamicMapServiceLayer : DynamicLayer, ICredentialsLayer
    {
        /// <summary>
        /// Gets or sets the credentials sent to the service.
        /// </summary>
        public ICredentials Credentials { get; set; }

        /// <summary>
        /// Gets or sets the client certificate sent to the service.
        /// </summary>
        public X509Certificate ClientCertificate { get; set; }

        /// <summary>
        /// The raw Authorization header sent to the service, if any.
        /// </summary>
        string ICredentialsLayer.AuthorizationHeader { get { return null; } }

        /// <summary>
        /// Called with the image URL (null on failure) and the extent it covers.
        /// </summary>
        public delegate void OnUrlComplete(string url, ImageResult properties);

        /// <summary>
        /// Builds the URL of the image for the request.
        /// </summary>
        public abstract void GetUrl(DynamicLayer.ImageParameters properties, OnUrlComplete onComplete);

        /// <summary>
        /// Fetches the image bytes from the URL that GetUrl hands back; a failed download gives a
        /// null stream.
        /// </summary>
        internal virtual void GetImageStream(DynamicLayer.ImageParameters properties, DynamicLayer.OnImageDataReceived onComplete, System.Threading.CancellationToken token)
        {
            GetUrl(properties, (url, result) =>
            {
                if (string.IsNullOrEmpty(url) || result == null)
                {
                    onComplete(null, null);
                    return;
                }
                var request = new WebRequest { Url = url };
                request.BeginRequestAsync(true, token).ContinueWith(t =>
                    onComplete(t.IsFaulted || t.IsCanceled || t.Result == null ? null : t.Result.ResultStream, result));
            });
        }

        /// <summary>
        /// Loads the image from the URL that GetUrl hands back.
        /// </summary>
        protected override void GetSource(DynamicLayer.ImageParameters properties, DynamicLayer.OnImageComplete onComplete)
        {
            GetUrl(properties, (url, result) =>
            {
                if (string.IsNullOrEmpty(url) || result == null)
                {
                    onComplete(null, null);
                    return;
                }
                onComplete(new BitmapImage(new Uri(url, UriKind.RelativeOrAbsolute)), result);
            });
        }
    }
}
