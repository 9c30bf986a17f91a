using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// An error the GIS server reported in its response body ({"error": {...}}).
    /// </summary>
    /// <remarks>
    /// Written from its callers (HttpDispatcher, ArcGISHttpClientHandler, the token requests,
    /// RequestHandler, AuthEvents): the server's code and sub-code, its message, the response and
    /// the JSON text it came in.
    /// </remarks>
    public class ArcGISWebException : HttpRequestException
    {
        private string? _overriddenMessage;

        internal ArcGISWebException(ArcGISServerError serverError, HttpResponseMessage? response, string? jsonResponse, Exception? innerException)
            : base(serverError?.Error?.Message ?? serverError?.Error?.Description ?? "The server returned an error.", innerException)
        {
            ServerError = serverError!;
            Response = response;
            JsonResponse = jsonResponse;
        }

        /// <summary>Gets the error the server returned.</summary>
        public ArcGISServerError ServerError { get; }

        /// <summary>Gets the error code the server returned.</summary>
        public int Code => ServerError?.Error?.Code ?? 0;

        /// <summary>Gets the sub-code the server returned.</summary>
        public int SubCode => ServerError?.Error?.SubCode ?? 0;

        /// <summary>Gets the response that carried the error.</summary>
        public HttpResponseMessage? Response { get; }

        /// <summary>Gets the JSON text of the error.</summary>
        public string? JsonResponse { get; }

        /// <inheritdoc />
        public override string Message => _overriddenMessage ?? base.Message;

        /// <summary>
        /// Replaces the message shown for this error with a clearer one.
        /// </summary>
        internal void OverrideMessage(string message) => _overriddenMessage = message;

        /// <summary>
        /// Reads the response body and returns the error it carries, or null when it carries none.
        /// The body is buffered, so the caller can still read it.
        /// </summary>
        internal static async Task<ArcGISWebException?> BuildArcGISError(HttpResponseMessage? response)
        {
            var content = response?.Content;
            var mediaType = content?.Headers?.ContentType?.MediaType;
            if (content == null || (mediaType != null && !mediaType.Contains("json") && !mediaType.StartsWith("text/")))
            {
                return null;
            }

            await content.LoadIntoBufferAsync().ConfigureAwait(false);
            var text = await content.ReadAsStringAsync().ConfigureAwait(false);
            var trimmed = text.TrimStart();
            if (!trimmed.StartsWith("{") || trimmed.IndexOf("\"error\"", StringComparison.Ordinal) < 0)
            {
                return null;
            }

            ArcGISServerError serverError;
            try
            {
                serverError = ArcGISServerError.Deserialize(text);
            }
            catch (System.Text.Json.JsonException)
            {
                return null;
            }

            return serverError.Error != null ? new ArcGISWebException(serverError, response, text, null) : null;
        }
    }
}
