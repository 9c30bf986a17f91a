using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// A token from a server's or portal's token service ("generateToken").
    /// </summary>
    /// <remarks>
    /// Written from its callers (IdentityManager, TokenCredential.GenerateTokenAsync): the token is asked
    /// for either with the user's name and password, or, for a server federated with a portal, with
    /// the portal's token (request=getToken, serverUrl). The answer is {"token", "expires" (ms since
    /// 1970), "ssl"}; an error in the answer is thrown.
    /// </remarks>
    public sealed class ArcGISTokenCredential : TokenCredential
    {
        /// <summary>
        /// Gets or sets the password the token was generated with.
        /// </summary>
        public string Password { get; set; }

        internal async Task GetArcGISTokenAsync(string tokenServiceUrl, string serviceUri, string serverToken, string referer)
        {
            var parameters = new Dictionary<string, string> { { "f", "json" } };
            if (serverToken != null)
            {
                parameters["token"] = serverToken;
                parameters["serverUrl"] = serviceUri;
                parameters["request"] = "getToken";
            }
            else
            {
                parameters["username"] = UserName;
                parameters["password"] = Password;
            }
            if (!string.IsNullOrEmpty(referer))
            {
                parameters["client"] = "referer";
                parameters["referer"] = referer;
            }
            else
            {
                parameters["client"] = "requestip";
            }
            int validity = IdentityManager.Current.TokenValidity;
            if (validity > 0)
                parameters["expiration"] = validity.ToString(CultureInfo.InvariantCulture);

            string json;
            using (var client = new ArcGISHttpClient())
            using (var response = await client.GetOrPostAsync(tokenServiceUrl, parameters, System.Threading.CancellationToken.None, true).ConfigureAwait(false))
            {
                json = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false);
            }
            var answer = JavaScriptSerializer.Deserialize(json) as IDictionary<string, object>;
            if (answer == null)
                throw new InvalidOperationException(json);
            object value;
            if (answer.TryGetValue("error", out value))
            {
                var error = value as IDictionary<string, object>;
                object message = null;
                if (error != null)
                    error.TryGetValue("message", out message);
                throw new System.Net.Http.HttpRequestException(Convert.ToString(message ?? json, CultureInfo.InvariantCulture));
            }
            if (!answer.TryGetValue("token", out value) || !(value is string))
                throw new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_0IsNullOrEmpty"), "token"));
            Token = (string)value;
            ExpirationDate = answer.TryGetValue("expires", out value) && value != null
                ? Convert.ToInt64(value, CultureInfo.InvariantCulture).FromMillisecondsSinceEpoch()
                : (DateTime?)null;
        }
    }
}
