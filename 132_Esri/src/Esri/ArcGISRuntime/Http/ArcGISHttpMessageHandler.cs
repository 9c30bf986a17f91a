using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// The message handler of the library's HTTP client: each request goes through the dispatcher,
    /// which adds credentials, tokens, proxy and cache and answers challenges.
    /// </summary>
    /// <remarks>
    /// Written from its callers (ArcGISHttpClient builds its client on it; RequestHandler names its
    /// ClientRequestContext); the handler options travel with every request it sends.
    /// </remarks>
    public class ArcGISHttpMessageHandler : HttpMessageHandler
    {
        private readonly HandlerOptions _options;

        internal ArcGISHttpMessageHandler(HandlerOptions options = HandlerOptions.None)
        {
            _options = options;
        }

        /// <summary>
        /// Creates a handler with the default options.
        /// </summary>
        public ArcGISHttpMessageHandler() : this(HandlerOptions.None)
        {
        }

        /// <inheritdoc />
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            return HttpDispatcher.SendAsync(request, _options, cancellationToken);
        }

        /// <summary>
        /// A request the native core hands to the application for sending, and the response it gets back.
        /// </summary>
        internal sealed class ClientRequestContext
        {
            internal ClientRequestContext(HttpRequestMessage request)
            {
                Request = request;
            }

            public HttpRequestMessage Request { get; }

            public HttpResponseMessage? Response { get; set; }
        }
    }
}
