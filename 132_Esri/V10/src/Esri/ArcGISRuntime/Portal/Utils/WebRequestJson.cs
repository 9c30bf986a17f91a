using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    /// <summary>
    /// Sends a portal REST request of the 10.2 line and reads its JSON answer into a data contract.
    /// </summary>
    /// <remarks>
    /// Written from its callers (ArcGISPortalItem, ArcGISPortalUser, ArcGISPortalGroup, ArcGISPortalInfo,
    /// ArcGISPortalComment, ArcGISPortalFolder, ArcGISPortalRole): the request goes through the line's
    /// HTTP client with f=json and the portal's token (else the token of a credential the identity
    /// manager holds for the URL); the answer is read with the data contract
    /// serializer, as the line's tasks read theirs. An error the server writes into the answer
    /// ({"error":{"code":..,"message":..}}) is thrown. <typeparamref name="T"/> = <see cref="Stream"/>
    /// hands back the raw answer (item data).
    /// </remarks>
    internal static class WebRequestJson<T>
    {
        public static Task<T> GetData(ArcGISPortal portal, string url, CancellationToken cancellationToken)
        {
            return GetData(portal, url, null, cancellationToken, false);
        }

        public static Task<T> GetData(ArcGISPortal portal, string url, CancellationToken cancellationToken, bool forcePost)
        {
            return GetData(portal, url, null, cancellationToken, forcePost);
        }

        public static Task<T> GetData(ArcGISPortal portal, string url, IDictionary<string, string> parameters, CancellationToken cancellationToken)
        {
            return GetData(portal, url, parameters, cancellationToken, false);
        }

        public static async Task<T> GetData(ArcGISPortal portal, string url, IDictionary<string, string> parameters,
            CancellationToken cancellationToken, bool forcePost)
        {
            if (string.IsNullOrEmpty(url)) throw new ArgumentNullException("url");
            bool raw = typeof(T) == typeof(Stream);
            var values = Parameters(portal, url, parameters, !raw);
            using (var httpClient = new ArcGISHttpClient())
            using (var response = await httpClient.GetOrPostAsync(url, values, cancellationToken, forcePost).ConfigureAwait(false))
            {
                var bytes = await response.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                if (raw)
                    return (T)(object)new MemoryStream(bytes);
                return Read(bytes);
            }
        }

        /// <summary>
        /// Posts the parameters and the streams as one multipart form (item add and update).
        /// </summary>
        public static async Task<T> PostMultipartData(ArcGISPortal portal, string url, IDictionary<string, string> parameters,
            IEnumerable<StreamContent> streams, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(url)) throw new ArgumentNullException("url");
            var content = new MultipartFormDataContent();
            foreach (var p in Parameters(portal, url, parameters, true))
            {
                if (p.Value != null)
                    content.Add(new StringContent(p.Value), p.Key);
            }
            if (streams != null)
            {
                foreach (var s in streams)
                {
                    var part = new System.Net.Http.StreamContent(s.Stream);
                    if (s.ContentType != null)
                        part.Headers.ContentType = s.ContentType;
                    content.Add(part, s.Name, s.Filename ?? s.Name);
                }
            }
            using (var httpClient = new ArcGISHttpClient())
            using (var response = await httpClient.PostAsync(url, content, cancellationToken).ConfigureAwait(false))
            {
                return Read(await response.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false));
            }
        }

        /// <summary>
        /// The request's parameters with f=json and a token: the portal's own, else that of a
        /// credential the identity manager holds for the URL.
        /// </summary>
        private static IDictionary<string, string> Parameters(ArcGISPortal portal, string url, IDictionary<string, string> parameters, bool json)
        {
            var values = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
            if (json)
                values["f"] = "json";
            string token = portal == null ? null : portal.Token;
            if (string.IsNullOrEmpty(token))
            {
                var credential = IdentityManager.Current.FindCredential(url);
                token = credential == null ? null : credential.Token;
            }
            if (!string.IsNullOrEmpty(token))
                values["token"] = token;
            return values;
        }

        private static T Read(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return default(T);
            ThrowServerError(System.Text.Encoding.UTF8.GetString(bytes));
            using (var stream = new MemoryStream(bytes))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        private static void ThrowServerError(string json)
        {
            var answer = JavaScriptSerializer.Deserialize(json) as IDictionary<string, object>;
            object error;
            if (answer == null || !answer.TryGetValue("error", out error))
                return;
            var details = error as IDictionary<string, object>;
            object message = null, code = null;
            if (details != null)
            {
                details.TryGetValue("message", out message);
                details.TryGetValue("code", out code);
            }
            throw new HttpRequestException(code == null ? Convert.ToString(message) : string.Format("{0} ({1})", message, code));
        }
    }
}
