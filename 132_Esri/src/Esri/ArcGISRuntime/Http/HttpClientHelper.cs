/*
 * Builds the message handler for requests, taking it from the custom factory when one is set and
 * otherwise using a new SocketsHttpHandler. It then applies shared settings: automatic
 * decompression, the per-server connection limit from HttpConfiguration and the shared cookie
 * container. A delegating handler is unwrapped until a socket or client handler is reached.
 */
using System.Net.Http;

namespace Esri.ArcGISRuntime.Http
{
    internal static class HttpClientHelper
    {
        /// <summary>
        /// Created once, on first use of the class; the factory still makes a new handler on each
        /// call.
        /// </summary>
        private static IHttpHandlerFactory DefaultPlatformHandlerFactory { get; } = CreateDefaultHandlerFactory();

        internal static HttpMessageHandler CreatePlatformHandler()
        {
            // The default is used both when no custom factory is set and when the custom factory
            // returns null.
            var handler = HttpConfiguration.CustomHandlerFactory?.CreateHandler() ?? DefaultPlatformHandlerFactory.CreateHandler();
            InitPlatformHandler(handler);
            return handler;
        }

        private static IHttpHandlerFactory CreateDefaultHandlerFactory()
        {
            return new DefaultHandlerFactory<SocketsHttpHandler>();
        }

        private static void InitPlatformHandler(HttpMessageHandler handler)
        {
            if (handler is SocketsHttpHandler sockets)
            {
                sockets.AutomaticDecompression = System.Net.DecompressionMethods.All;
                // The limit is read when the handler is created, so handlers made earlier keep the
                // old value.
                sockets.MaxConnectionsPerServer = HttpConfiguration.MaximumConnectionsPerServer;
                sockets.CookieContainer = HttpUtilities.CookieContainer;
            }
            else if (handler is HttpClientHandler clientHandler)
            {
                clientHandler.AutomaticDecompression = System.Net.DecompressionMethods.All;
                clientHandler.MaxConnectionsPerServer = HttpConfiguration.MaximumConnectionsPerServer;
                clientHandler.CookieContainer = HttpUtilities.CookieContainer;
            }
            else if (handler is DelegatingHandler delegatingHandler && delegatingHandler.InnerHandler != null)
            {
                InitPlatformHandler(delegatingHandler.InnerHandler);
            }
            else
            {
                throw new System.NotSupportedException("Cannot configure HttpMessageHandler of unrecognized type.");
            }
        }

        /// <summary>
        /// The new() constraint lets the factory build T directly, and it returns a fresh instance
        /// on every call.
        /// </summary>
        internal class DefaultHandlerFactory<T> : IHttpHandlerFactory where T : HttpMessageHandler, new()
        {
            public HttpMessageHandler CreateHandler()
            {
                return new T();
            }
        }
    }
}
