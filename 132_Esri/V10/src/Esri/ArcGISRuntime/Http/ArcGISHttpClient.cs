using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// The HTTP client every layer and task of the 10.2 line sends its REST requests through.
    /// Written from its callers: a request goes as a GET with the parameters in the query string,
    /// or as a form POST when the caller asks for one or the URL would grow too long.
    /// </summary>
    internal sealed class ArcGISHttpClient : HttpClient
    {
        /// <summary>
        /// Longest GET request URL; a longer request is sent as a POST.
        /// </summary>
        internal const int MaxGetUrlLength = 2048;

        public ArcGISHttpClient()
            : this(new ArcGISHttpClientHandler())
        {
        }

        public ArcGISHttpClient(HttpMessageHandler handler)
            : base(handler ?? new ArcGISHttpClientHandler(), handler == null)
        {
        }

        internal Task<HttpResponseMessage> GetOrPostAsync(Uri requestUri, IDictionary<string, string> parameters)
        {
            return GetOrPostAsync(requestUri.OriginalString, parameters, CancellationToken.None);
        }

        internal Task<HttpResponseMessage> GetOrPostAsync(Uri requestUri, IDictionary<string, string> parameters, CancellationToken cancellationToken)
        {
            return GetOrPostAsync(requestUri.OriginalString, parameters, cancellationToken);
        }

        internal Task<HttpResponseMessage> GetOrPostAsync(string requestUri, IDictionary<string, string> parameters)
        {
            return GetOrPostAsync(requestUri, parameters, CancellationToken.None);
        }

        internal Task<HttpResponseMessage> GetOrPostAsync(string requestUri, IDictionary<string, string> parameters, CancellationToken cancellationToken,
            bool forcePost = false, HttpCompletionOption completionOption = HttpCompletionOption.ResponseContentRead)
        {
            var pairs = parameters == null
                ? new List<KeyValuePair<string, string>>()
                : parameters.Where(p => p.Value != null).ToList();
            string query = BuildQueryString(pairs);
            string getUri = query.Length == 0 ? requestUri : requestUri + (requestUri.Contains("?") ? "&" : "?") + query;
            if (!forcePost && getUri.Length <= MaxGetUrlLength)
            {
                return SendAsync(new HttpRequestMessage(HttpMethod.Get, getUri), completionOption, cancellationToken);
            }
            var request = new HttpRequestMessage(HttpMethod.Post, requestUri)
            {
                Content = new FormUrlEncodedContent(pairs)
            };
            return SendAsync(request, completionOption, cancellationToken);
        }

        /// <summary>
        /// Sends the request (GET or POST as <see cref="GetOrPostAsync(string, IDictionary{string, string}, CancellationToken, bool, HttpCompletionOption)"/>)
        /// and returns the body of a successful answer; an error status throws.
        /// </summary>
        internal Task<string> GetStringAsync(string requestUri, IDictionary<string, string> parameters)
        {
            return GetStringAsync(requestUri, parameters, CancellationToken.None);
        }

        internal async Task<string> GetStringAsync(string requestUri, IDictionary<string, string> parameters, CancellationToken cancellationToken)
        {
            using (var response = await GetOrPostAsync(requestUri, parameters, cancellationToken).ConfigureAwait(false))
            {
                return await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false);
            }
        }

        internal static string BuildQueryString(IEnumerable<KeyValuePair<string, string>> parameters)
        {
            var sb = new StringBuilder();
            foreach (var p in parameters)
            {
                if (sb.Length > 0)
                {
                    sb.Append('&');
                }
                sb.Append(Uri.EscapeDataString(p.Key)).Append('=').Append(Uri.EscapeDataString(p.Value));
            }
            return sb.ToString();
        }
    }
}
