using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Portal.DataContracts;
using ESRI.ArcGIS.Client.Portal.Utils;

namespace ESRI.ArcGIS.Client.Portal
{
    /// <summary>
    /// A portal's sharing REST endpoint: the address, the token and credentials every request of the
    /// portal, user, group, folder and item objects goes with, and the item and group searches.
    /// </summary>
    public class ArcGISPortal
    {
        private const string SearchItemsUrlPath = "search";

        /// <summary>
        /// Gets or sets the URL of the portal's sharing REST endpoint (for example
        /// http://host/portal/sharing/rest); the request paths are appended to it.
        /// </summary>
        public string Url { get; set; }

        /// <summary>Gets or sets the token sent with each request.</summary>
        public string Token { get; set; }

        /// <summary>Gets or sets the credentials sent with each request.</summary>
        public ICredentials Credentials { get; set; }

        /// <summary>Gets or sets the client certificate sent with each request.</summary>
        public X509Certificate ClientCertificate { get; set; }

        /// <summary>Gets or sets the culture the portal answers in (sent as 'culture').</summary>
        public CultureInfo CultureInfo { get; set; }

        /// <summary>Gets or sets the client application type (sent as 'clientAppType').</summary>
        public string ClientAppType { get; set; }

        /// <summary>Gets the settings of the portal, read by InitializeTaskAsync.</summary>
        public ArcGISPortalInfo ArcGISPortalInfo { get; private set; }

        /// <summary>Gets whether the portal settings have been read.</summary>
        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Reads the portal settings (portals/self) into ArcGISPortalInfo.
        /// </summary>
        public Task<ArcGISPortal> InitializeTaskAsync()
        {
            return new ArcGISPortalInfo(this).InitializeTaskAsync().FinalizeNewResult(info =>
            {
                ArcGISPortalInfo = info;
                IsInitialized = info.IsInitialized;
                return this;
            });
        }

        /// <summary>
        /// Searches the portal's items; each item found is bound to this portal.
        /// </summary>
        public Task<SearchResultInfo<ArcGISPortalItem>> SearchItemsTaskAsync(SearchParameters searchParameters)
        {
            return WebRequestJson<SearchResultInfo<ArcGISPortalItem>>.GetData(this, UrlAppend(SearchItemsUrlPath), GetParameters(searchParameters))
                .Finalize(result => Bind(result, item => item.Init(this)));
        }

        /// <summary>
        /// Searches the portal's items; the callback gets the result or the error.
        /// </summary>
        public void SearchItemsAsync(SearchParameters searchParameters, Action<SearchResultInfo<ArcGISPortalItem>, Exception> callback)
        {
            if (callback == null)
                throw new ArgumentNullException("callback");
            new WebRequestJson<SearchResultInfo<ArcGISPortalItem>>().GetData(this, UrlAppend(SearchItemsUrlPath), GetParameters(searchParameters),
                (result, error) => callback(Bind(result, item => item.Init(this)), error));
        }

        /// <summary>
        /// Searches the portal's groups; each group found is bound to this portal.
        /// </summary>
        public Task<SearchResultInfo<ArcGISPortalGroup>> SearchGroupsTaskAsync(SearchParameters searchParameters)
        {
            return WebRequestJson<SearchResultInfo<ArcGISPortalGroup>>.GetData(this, UrlAppend(ArcGISPortalGroup.SearchOperation), GetParameters(searchParameters))
                .Finalize(result => Bind(result, group => group.Init(this)));
        }

        /// <summary>
        /// Searches the portal's groups; the callback gets the result or the error.
        /// </summary>
        public void SearchGroupsAsync(SearchParameters searchParameters, Action<SearchResultInfo<ArcGISPortalGroup>, Exception> callback)
        {
            if (callback == null)
                throw new ArgumentNullException("callback");
            new WebRequestJson<SearchResultInfo<ArcGISPortalGroup>>().GetData(this, UrlAppend(ArcGISPortalGroup.SearchOperation), GetParameters(searchParameters),
                (result, error) => callback(Bind(result, group => group.Init(this)), error));
        }

        private static IDictionary<string, string> GetParameters(SearchParameters searchParameters)
        {
            if (searchParameters == null)
                throw new ArgumentNullException("searchParameters");
            return searchParameters.GetQueryParameters();
        }

        private static SearchResultInfo<T> Bind<T>(SearchResultInfo<T> result, Action<T> init)
        {
            if (result != null && result.Results != null)
            {
                foreach (var item in result.Results)
                    init(item);
            }
            return result;
        }

        /// <summary>
        /// The URL of a request: the portal URL, a slash, then the path with its arguments put in
        /// and escaped, so UrlAppend("content/users/{0}", "jo") gives {Url}/content/users/jo.
        /// </summary>
        internal string UrlAppend(string path, params object[] args)
        {
            string baseUrl = (Url ?? string.Empty).TrimEnd('/');
            if (args != null && args.Length > 0)
                path = string.Format(CultureInfo.InvariantCulture, path, args.Select(a => (object)Uri.EscapeDataString(Convert.ToString(a, CultureInfo.InvariantCulture) ?? string.Empty)).ToArray());
            return baseUrl + "/" + path;
        }

        /// <summary>
        /// The URI of an image of the portal (thumbnails, logos); with a token it goes along, since an
        /// image request carries no other parameters.
        /// </summary>
        internal Uri CreateImageUri(string url)
        {
            if (string.IsNullOrEmpty(url))
                return null;
            if (!string.IsNullOrEmpty(Token))
                url += (url.Contains("?") ? "&" : "?") + "token=" + Uri.EscapeDataString(Token);
            return new Uri(url, UriKind.RelativeOrAbsolute);
        }

        /// <summary>
        /// The error of a portal operation whose request completed: the request's own error, else an
        /// error when the portal did not report success.
        /// </summary>
        internal static Exception CheckError(OperationResult result, Exception error)
        {
            if (error != null)
                return error;
            if (result == null || !result.Success)
                return new InvalidOperationException("The portal did not complete the operation.");
            return null;
        }

        /// <summary>
        /// The error of a portal operation run as a task (see CheckError(OperationResult, Exception)).
        /// </summary>
        internal static Exception CheckError<T>(Task<T> task) where T : OperationResult
        {
            if (task.Exception != null)
                return task.Exception.Flatten().InnerException;
            return CheckError(task.Result, null);
        }
    }
}
