using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    /// <summary>
    /// Sends a portal REST request and reads its JSON answer into a data contract.
    /// </summary>
    /// <remarks>
    /// Written from its callers (PortalGroup, PortalFolder, PortalItemComment, ArcGISPortal): the request
    /// goes through the runtime's HTTP handler (which adds the credentials of the portal), asks for JSON
    /// (f=json), and an error the server writes into the answer is thrown as an <see cref="ArcGISWebException"/>.
    /// A request whose parameters do not fit a GET, or that is to change something (<c>forcePost</c>), is posted.
    /// </remarks>
    internal static class WebRequestJson
    {
        public static Task<T> GetData<T>(JsonTypeInfo<T> typeInfo, ArcGISPortal portal, string url,
            CancellationToken cancellationToken, bool forcePost = false) =>
            GetData(typeInfo, portal, url, null, cancellationToken, forcePost);

        public static async Task<T> GetData<T>(JsonTypeInfo<T> typeInfo, ArcGISPortal portal, string url,
            IDictionary<string, string> parameters, CancellationToken cancellationToken, bool forcePost = false)
        {
            var result = await GetString(url, parameters, cancellationToken, forcePost).ConfigureAwait(false);
            return JsonSerializer.Deserialize(result, typeInfo);
        }

        /// <summary>
        /// Reads the binary answer of a request (thumbnails and other item data).
        /// </summary>
        public static async Task<Stream> GetDataStream(ArcGISPortal portal, string url, CancellationToken cancellationToken, bool forcePost = false)
        {
            using var httpClient = new ArcGISHttpClient();
            using var response = await Send(httpClient, url, null, cancellationToken, forcePost, false).ConfigureAwait(false);
            var stream = new MemoryStream();
            await response.EnsureSuccessStatusCode().Content.CopyToAsync(stream, cancellationToken).ConfigureAwait(false);
            stream.Position = 0;
            return stream;
        }

        private static async Task<string> GetString(string url, IDictionary<string, string> parameters, CancellationToken cancellationToken, bool forcePost)
        {
            using var httpClient = new ArcGISHttpClient();
            using var response = await Send(httpClient, url, parameters, cancellationToken, forcePost, true).ConfigureAwait(false);
            string result = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            if (await ArcGISWebException.BuildArcGISError(response).ConfigureAwait(false) is { } serverError)
            {
                throw serverError;
            }
            return result;
        }

        private static Task<HttpResponseMessage> Send(ArcGISHttpClient httpClient, string url, IDictionary<string, string> parameters,
            CancellationToken cancellationToken, bool forcePost, bool json)
        {
            if (string.IsNullOrEmpty(url)) throw new ArgumentNullException(nameof(url));
            var values = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
            if (json)
                values["f"] = "json";
            var requestUri = new Uri(url).AppendQueryString(forcePost ? null : values, out var postRequired).OriginalString;
            if (forcePost || postRequired)
            {
                if (postRequired)
                    requestUri = url;
                var message = new ArcGISHttpRequestMessage(HttpMethod.Post, requestUri, false) { Content = new FormUrlEncodedContentInternal(values) };
                return httpClient.SendAsync(message, HttpCompletionOption.ResponseContentRead, cancellationToken);
            }
            return httpClient.SendAsync(new ArcGISHttpRequestMessage(HttpMethod.Get, requestUri, false), HttpCompletionOption.ResponseContentRead, cancellationToken);
        }
    }
}
