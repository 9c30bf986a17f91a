/*
 * Keeps GET responses in files under a temp folder. Entries are keyed by a caller-supplied hash
 * plus the absolute URI. An in-memory index holds each file's name, entity tag, content type and
 * length. SendUsingCachingAsync wraps the caller's send delegate in three ways: it adds
 * If-None-Match from a known entry, turns a matching 304 into a 200 whose body is read from the
 * file, and writes a fresh successful response that has an entity tag to its file. The index lives
 * only in memory in the single Instance and starts empty.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Http.Caching
{
    /// <summary>
    /// The HTTP cache of the library: successful GET responses that carry an entity tag are kept in
    /// files; the next request for the same URI (and client certificate) asks the server with
    /// If-None-Match and a 304 answer is served from the file.
    /// </summary>
    /// <remarks>
    /// Written from its callers (HttpDispatcher's CacheMessageInvoker, ArcGISHttpClientHandler,
    /// RequestHandler): one instance, an in-memory index of the files, CachedHttpContent for the
    /// cached bodies.
    /// </remarks>
    internal sealed class CacheManager
    {
        private sealed class Entry
        {
            public string Filename = string.Empty;
            public string ETag = string.Empty;
            public string ContentType = string.Empty;
            public long Length;
        }

        /// <summary>
        /// Concurrent requests share Instance, so the index is a concurrent dictionary. A later
        /// response for the same key replaces the earlier entry.
        /// </summary>
        private readonly ConcurrentDictionary<string, Entry> _index = new ConcurrentDictionary<string, Entry>();
        private readonly string _folder = Path.Combine(FileUtils.GetTempPath(), "HttpCache");

        internal static CacheManager Instance { get; } = new CacheManager();

        private CacheManager()
        {
        }

        /// <summary>
        /// The entity tag of a response, or null.
        /// </summary>
        internal static string? GetEtagHeader(HttpResponseHeaders headers) => headers?.ETag?.ToString();

        internal async Task<HttpResponseMessage> SendUsingCachingAsync(Func<HttpRequestMessage, CancellationToken, Task<HttpResponseMessage>> send,
            HttpRequestMessage request, string? hash, CancellationToken cancellationToken)
        {
            // Requests that are not GET, or that have no URI, bypass the cache entirely.
            if (request.Method != HttpMethod.Get || request.RequestUri == null)
            {
                return await send(request, cancellationToken).ConfigureAwait(false);
            }

            var key = (hash ?? string.Empty) + "|" + request.RequestUri.AbsoluteUri;
            _index.TryGetValue(key, out var entry);
            // The validator is added only while the file still exists and the caller has set no
            // If-None-Match of its own.
            if (entry != null && File.Exists(entry.Filename) && request.Headers.IfNoneMatch.Count == 0)
            {
                request.Headers.TryAddWithoutValidation("If-None-Match", entry.ETag);
            }

            var response = await send(request, cancellationToken).ConfigureAwait(false);
            if (response == null)
            {
                return response!;
            }

            // A 304 is served from the file only when an entry was found. Otherwise it fails the
            // success check below and is returned as is.
            if (response.StatusCode == HttpStatusCode.NotModified && entry != null && File.Exists(entry.Filename))
            {
                var cached = new HttpResponseMessage(HttpStatusCode.OK)
                {
                    RequestMessage = request,
                    Content = new CachedHttpContent(entry.Filename, entry.Length, entry.ContentType),
                };
                // The 304's response headers are copied onto the synthetic 200 before the 304 is
                // disposed.
                foreach (var header in response.Headers)
                {
                    cached.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                response.Dispose();
                return cached;
            }

            var etag = GetEtagHeader(response.Headers);
            if (response.IsSuccessStatusCode && etag != null && response.Content != null)
            {
                Directory.CreateDirectory(_folder);
                // The same key always maps to the same file, so a newer response overwrites the
                // old body.
                var filename = Path.Combine(_folder, FileName(key));
                // The whole body is read into memory before being written to the file.
                var bytes = await response.Content.ReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
                await File.WriteAllBytesAsync(filename, bytes, cancellationToken).ConfigureAwait(false);
                var contentType = response.Content.Headers.ContentType?.ToString() ?? string.Empty;
                _index[key] = new Entry { Filename = filename, ETag = etag, ContentType = contentType, Length = bytes.LongLength };

                var content = new CachedHttpContent(filename, bytes.LongLength, contentType);
                foreach (var header in response.Content.Headers)
                {
                    // Content-Type and Content-Length are skipped here because they are passed to
                    // CachedHttpContent as constructor arguments.
                    if (!header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase) && !header.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
                    {
                        content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }
                // The original body is disposed once it is fully read; the caller then reads the
                // file-backed content.
                response.Content.Dispose();
                response.Content = content;
            }

            return response;
        }

        private static string FileName(string key)
        {
            // SHA-256 of the UTF-8 key, written as 64 uppercase hex characters, gives a
            // fixed-length name whatever characters the URI holds.
            var digest = SHA256.HashData(Encoding.UTF8.GetBytes(key));
            return Convert.ToHexString(digest);
        }
    }
}
