using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// A form-encoded (application/x-www-form-urlencoded) request body of any length, from name/value
    /// pairs or from an already encoded query.
    /// </summary>
    /// <remarks>
    /// Written from its callers (RequestHandler, ArcGISHttpClient, the token stages that move a too
    /// long query into the body).
    /// </remarks>
    internal sealed class FormUrlEncodedContentInternal : ByteArrayContent
    {
        internal FormUrlEncodedContentInternal(IEnumerable<KeyValuePair<string, string>> parameters)
            : this(Encode(parameters))
        {
        }

        internal FormUrlEncodedContentInternal(string encodedQuery)
            : base(Encoding.ASCII.GetBytes(encodedQuery ?? string.Empty))
        {
            Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
        }

        private static string Encode(IEnumerable<KeyValuePair<string, string>> parameters)
        {
            var builder = new StringBuilder();
            foreach (var pair in parameters)
            {
                if (builder.Length > 0)
                {
                    builder.Append('&');
                }

                builder.Append(EscapeLong(pair.Key)).Append('=').Append(EscapeLong(pair.Value));
            }

            return builder.ToString();
        }

        // Escapes in chunks, so values longer than the escaper's limit pass; spaces become '+'.
        private static string EscapeLong(string? value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            const int chunk = 32000;
            var builder = new StringBuilder(value.Length);
            int i = 0;
            while (i < value.Length)
            {
                var length = Math.Min(chunk, value.Length - i);
                // Keep surrogate pairs together.
                if (i + length < value.Length && char.IsHighSurrogate(value[i + length - 1]))
                {
                    length--;
                }
                builder.Append(Uri.EscapeDataString(value.Substring(i, length)));
                i += length;
            }

            return builder.ToString().Replace("%20", "+");
        }
    }
}
