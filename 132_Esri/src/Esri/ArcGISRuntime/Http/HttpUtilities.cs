using Esri.ArcGISRuntime.Internal;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// Helper class for managing HTTP resources.
    /// </summary>
    internal static class HttpUtilities
    {
        static HttpUtilities()
        {
            s_cookieContainer = new CookieContainer();

            // HTTP/2 is used on Android, iOS and Windows 10 or later, unless the SocketsHttpHandler switch
            // is explicitly turned off or HTTP/2 is disabled.
            // Ref: https://github.com/dotnet/runtime/issues/28910.
            if ((OperatingSystem.IsAndroid() || OperatingSystem.IsIOS() || OperatingSystem.IsWindowsVersionAtLeast(10)) && (!AppContext.TryGetSwitch("System.Net.Http.UseSocketsHttpHandler", out bool enabled) || enabled) && !Switches.DisableHttp20)
                SupportsHttp2 = true;
            else
                SupportsHttp2 = false;

            SupportsClearingCookies = true;
        }

        private static CookieContainer s_cookieContainer;

        /// <summary>
        /// Indicates whether HTTP/2 is supported.
        /// </summary>
        internal static bool SupportsHttp2 { get; }

        /// <summary>
        /// Provides a container for all <see cref="Cookie"/>s used in the current session.
        /// </summary>
        internal static CookieContainer CookieContainer => s_cookieContainer;

        /// <summary>
        /// Clears a portal authorization cookie.
        /// </summary>
        /// <param name="requestUri">The cookie Uri.</param>
        internal static void RemoveAuthorizationCookie(Uri requestUri)
        {
            // Clear any cookies that were added to verify authorized access.
            if (requestUri is null) return;

            // Get all cookies and look for our token cookies.
            foreach (Cookie cookie in CookieContainer.GetCookies(requestUri).OfType<Cookie>())
            {
                // Remove it by expiring it.
                if (cookie.Name == "esri_auth" || cookie.Name == "esri_aopc")
                    cookie.Expired = true;
            }
        }

        /// <summary>
        /// Indicates whether deleting a <see cref="CookieContainer"/> is supported.
        /// </summary>
        internal static bool SupportsClearingCookies { get; }

        /// <summary>
        /// Expires all <see cref="Cookie"/>s.
        /// </summary>
        internal static void RemoveAllCookies()
        {
            // Since this is SessionID-only cookie container, it can be cleared safely.
            foreach (var cookie in s_cookieContainer.GetAllCookies())
            {
                ((Cookie)cookie).Expired = true;
            }
        }

        internal static async Task<bool> CheckForLargeResponse(HttpResponseMessage response, int sizeLimit)
        {
            long? contentLength = response.Content.Headers.ContentLength;
            // A positive Content-Length settles the answer without touching the body; zero or a
            // missing header means the size is unknown, so the body is sampled instead.
            if (contentLength > 0)
            {
                return contentLength > sizeLimit;
            }

            Stream? responseStream = null;
            bool keepStreamOpen = false;

            try
            {
                responseStream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
                // The buffer holds at most sizeLimit bytes, so no more than the limit is ever read
                // to decide.
                byte[] buffer = new byte[sizeLimit];

                int total = 0;
                bool continueReading = true;
                // Reads loop because a single ReadAsync may return fewer bytes than asked; a
                // zero-byte read marks the end of the body.
                while (continueReading && total < sizeLimit)
                {
                    int bytes = await responseStream.ReadAsync(buffer, total, sizeLimit - total).ConfigureAwait(false);

                    continueReading = bytes != 0;
                    total += bytes;
                }

                // Still reading after filling the buffer means the body may go past the limit;
                // with a limit of 100, a full 100-byte buffer counts as large even if the body
                // ends there.
                if (continueReading)
                {
                    // The bytes already read are put back in front of the unread remainder so
                    // callers can still read the whole body.
                    response.Content = new TwoPartStreamContent(buffer, responseStream, response.Content);
                    // The new content now owns the stream, so the finally block must leave it
                    // open.
                    keepStreamOpen = true;
                    return true;
                }

                // The whole body fit in the buffer, so it is replayed from memory and the original
                // content can be released.
                var newContent = new ByteArrayContent(buffer, 0, total);
                // Headers are copied before disposing the original content, since they are read
                // from it.
                CopyHeaders(response.Content, newContent);
                response.Content.Dispose();
                response.Content = newContent;

                return false;
            }
            finally
            {
                if (!keepStreamOpen)
                    responseStream?.Dispose();
            }
        }

        private static void CopyHeaders(HttpContent source, HttpContent target)
        {
            target.Headers.Clear();
            foreach (var header in source.Headers)
                target.Headers.TryAddWithoutValidation(header.Key, header.Value);
        }

        private class TwoPartStreamContent : HttpContent
        {
            private readonly PartialStream _ps;
            private readonly HttpContent _originalContent;

            public TwoPartStreamContent(byte[] firstPart, Stream secondPart, HttpContent originalContent)
            {
                _originalContent = originalContent;
                _ps = new PartialStream(firstPart, secondPart);
                CopyHeaders(originalContent, this);
            }

            protected override Task<Stream> CreateContentReadStreamAsync() => Task.FromResult<Stream>(_ps);
            protected override Task SerializeToStreamAsync(Stream stream, TransportContext? context) => _ps.CopyToAsync(stream);
            /// <summary>
            /// The combined length is not known up front, so the body is sent without a computed
            /// length.
            /// </summary>
            protected override bool TryComputeLength(out long length)
            {
                length = 0;
                return false;
            }

            protected override void Dispose(bool disposing)
            {
                // The original content is disposed along with this content, since it was kept
                // alive to back the unread part of the body.
                _originalContent.Dispose();
                _ps.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
