using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// Data of the <see cref="ArcGISHttpClientHandler.HttpResponseEnd"/> event: the response of a
    /// completed request, which a listener may inspect or replace.
    /// </summary>
    /// <remarks>
    /// Written from its caller: a listener that needs time before the response goes on takes a
    /// deferral and disposes it when done; the handler waits for every deferral.
    /// </remarks>
    public sealed class HttpResponseEndEventArgs : EventArgs
    {
        private readonly DeferralManager _deferrals = new DeferralManager();

        internal HttpResponseEndEventArgs(Uri originalRequestUri, HttpResponseMessage response)
        {
            OriginalRequestUri = originalRequestUri;
            Response = response;
        }

        /// <summary>
        /// Gets the URI the request was first sent to, before any redirect.
        /// </summary>
        public Uri OriginalRequestUri { get; }

        /// <summary>
        /// Gets or sets the response; a listener that sets another response replaces the original.
        /// </summary>
        public HttpResponseMessage Response { get; set; }

        /// <summary>
        /// Holds the response back until the returned object is disposed.
        /// </summary>
        public IDisposable GetDeferral() => _deferrals.GetDeferral();

        internal Task WaitForDeferralsAsync(CancellationToken cancellationToken) => _deferrals.WaitForDeferralsAsync(cancellationToken);
    }
}
