/*
 * Sends HTTP requests through an ArcGISHttpMessageHandler and reads responses as strings or
 * returns them whole. Every request goes through the private GetOrPostAsync. It always appends the
 * parameters to the URI's query string, then sends a GET to that URI, or POSTs the parameters as a
 * form body to the bare URI when the caller forces it or the query is too long. The public and
 * internal overloads only fill in defaults: no cancellation, no forced POST, and completion once
 * the headers are read.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Http;
internal sealed class ArcGISHttpClient : HttpClient
{
    /// <summary>
    /// The client owns the handler and disposes it with itself. The limit is 1024 × 1024 × 100 =
    /// 104,857,600 bytes for a buffered response body.
    /// </summary>
    public ArcGISHttpClient(HandlerOptions options = HandlerOptions.None) : base(new ArcGISHttpMessageHandler(options), true)
    {
        MaxResponseContentBufferSize = 1024 * 1024 * 100; // 100MB;
    }

    public Task<string> GetStringAsync(Uri requestUri, IDictionary<string, string> parameters)
    {
        if (requestUri == null) throw new ArgumentNullException("requestUri");

        // OriginalString keeps the URI text exactly as the caller built it.
        return GetStringAsync(requestUri.OriginalString, parameters, CancellationToken.None, false);
    }

    private async Task<string> GetStringAsync(string requestUri, IDictionary<string, string> parameters, CancellationToken cancellationToken, bool forcePost)
    {
        // The response is disposed once the body has been read. A non-success status throws before
        // any content is read.
        using var result = await GetOrPostAsync(requestUri, parameters, cancellationToken, forcePost, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false);
        return await result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
    }

    internal Task<HttpResponseMessage> GetOrPostAsync(string requestUri, IDictionary<string, string> parameters, CancellationToken cancellationToken)
    {
        return GetOrPostAsync(requestUri, parameters, cancellationToken, false, HttpCompletionOption.ResponseHeadersRead);
    }

    private Task<HttpResponseMessage> GetOrPostAsync(string requestUri, IEnumerable<KeyValuePair<string, string>>? parameters, CancellationToken cancellationToken, bool forcePost, HttpCompletionOption completionOption = HttpCompletionOption.ResponseHeadersRead)
    {
        // An empty string is rejected here as well, with the same exception as null.
        if (string.IsNullOrEmpty(requestUri))
            throw new ArgumentNullException("requestUri");
        // The parameters are always added to the URI, and this call reports whether the result is
        // too long for a GET. In that case the original URI is posted with them in the body only.
        var getUri = new Uri(requestUri).AppendQueryString(parameters, out var postRequired).OriginalString;
        if (forcePost || postRequired)
        {
            // Null parameters give an empty form body, not a null Content.
            var content = new FormUrlEncodedContentInternal(parameters ?? new Dictionary<string, string>());
            return SendAsync(new ArcGISHttpRequestMessage(HttpMethod.Post, requestUri, false) { Content = content }, completionOption, cancellationToken);
        }
        else
            return SendAsync(new ArcGISHttpRequestMessage(HttpMethod.Get, getUri, false), completionOption, cancellationToken);
    }
}
