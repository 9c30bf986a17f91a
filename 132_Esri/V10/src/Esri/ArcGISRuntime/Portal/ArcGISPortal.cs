using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// A portal of the 10.2 line: the REST root of an item store, what it says of itself (portals/self)
    /// and its item and group searches.
    /// </summary>
    /// <remarks>
    /// Written from its callers (ArcGISPortalItem, ArcGISPortalUser, ArcGISPortalGroup, ArcGISPortalInfo,
    /// the web map loader): every portal request is built with <see cref="UrlAppend"/> under "sharing/rest".
    /// </remarks>
    public sealed class ArcGISPortal
    {
        /// <summary>
        /// Gets or sets the portal <see cref="CreateAsync(Uri)"/> uses when it is given none (the
        /// web map loader asks for the default portal this way); null until the application sets it.
        /// </summary>
        public static Uri DefaultPortalUri { get; set; }

        private const string SelfPortalUrlPath = "portals/self";

        private ArcGISPortal(Uri uri)
        {
            Uri = uri;
        }

        /// <summary>
        /// Gets the URL the portal was made with.
        /// </summary>
        public Uri Uri { get; private set; }

        /// <summary>
        /// Gets what the portal says of itself (portals/self); null until it has been read.
        /// </summary>
        public ArcGISPortalInfo ArcGISPortalInfo { get; private set; }

        /// <summary>
        /// Gets the signed-in user the portal reported; null for an anonymous portal.
        /// </summary>
        public ArcGISPortalUser CurrentUser
        {
            get { return ArcGISPortalInfo == null ? null : ArcGISPortalInfo.User; }
        }

        /// <summary>
        /// Creates a portal for <paramref name="portalUri"/> (<see cref="DefaultPortalUri"/> when null) and reads
        /// what it says of itself.
        /// </summary>
        public static Task<ArcGISPortal> CreateAsync(Uri portalUri)
        {
            return CreateAsync(portalUri, CancellationToken.None);
        }

        /// <summary>
        /// Same as <see cref="CreateAsync(Uri)"/> with cancellation support; a <paramref name="token"/>
        /// given is sent with every request of the portal.
        /// </summary>
        public static async Task<ArcGISPortal> CreateAsync(Uri portalUri, CancellationToken cancellationToken, string token = null)
        {
            portalUri = portalUri ?? DefaultPortalUri;
            if (portalUri == null)
                throw new ArgumentNullException("portalUri");
            var portal = new ArcGISPortal(portalUri) { Token = token };
            var info = await WebRequestJson<ArcGISPortalInfo>.GetData(portal, portal.UrlAppend(SelfPortalUrlPath), cancellationToken).ConfigureAwait(false);
            if (info != null)
            {
                info.Init(portal);
                if (info.User != null)
                    info.User.Init(portal);
            }
            portal.ArcGISPortalInfo = info;
            return portal;
        }

        /// <summary>
        /// The token sent with the portal's requests; null for anonymous access.
        /// </summary>
        internal string Token { get; set; }

        /// <summary>
        /// The portal's REST root ("sharing/rest" under the portal URL).
        /// </summary>
        internal string SharingRestUrl
        {
            get
            {
                var url = Uri.OriginalString.TrimEnd('/');
                if (url.EndsWith("/sharing/rest", StringComparison.OrdinalIgnoreCase))
                    return url;
                if (url.EndsWith("/sharing", StringComparison.OrdinalIgnoreCase))
                    return url + "/rest";
                return url + "/sharing/rest";
            }
        }

        /// <summary>
        /// The URL of a portal resource: <paramref name="path"/> under the REST root, its placeholders
        /// filled with the escaped <paramref name="args"/>.
        /// </summary>
        internal string UrlAppend(string path, params object[] args)
        {
            if (args != null && args.Length > 0)
                path = string.Format(CultureInfo.InvariantCulture, path,
                    args.Select(a => (object)Uri.EscapeDataString(Convert.ToString(a, CultureInfo.InvariantCulture) ?? string.Empty)).ToArray());
            return SharingRestUrl + "/" + path.TrimStart('/');
        }

        /// <summary>
        /// The URI of an image of the portal (thumbnails, backgrounds); null for no URL. The token,
        /// if any, goes with it.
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
        /// Searches the portal's items.
        /// </summary>
        public Task<SearchResultInfo<ArcGISPortalItem>> SearchItemsAsync(SearchParameters searchParameters)
        {
            return SearchItemsAsync(searchParameters, CancellationToken.None);
        }

        /// <summary>
        /// Same as <see cref="SearchItemsAsync(SearchParameters)"/> with cancellation support.
        /// </summary>
        public Task<SearchResultInfo<ArcGISPortalItem>> SearchItemsAsync(SearchParameters searchParameters, CancellationToken cancellationToken)
        {
            return Search<ArcGISPortalItem>(ArcGISPortalItem.SearchOperation, searchParameters, cancellationToken, item => item.Init(this));
        }

        /// <summary>
        /// Searches the portal's groups.
        /// </summary>
        public Task<SearchResultInfo<ArcGISPortalGroup>> SearchGroupsAsync(SearchParameters searchParameters)
        {
            return SearchGroupsAsync(searchParameters, CancellationToken.None);
        }

        /// <summary>
        /// Same as <see cref="SearchGroupsAsync(SearchParameters)"/> with cancellation support.
        /// </summary>
        public Task<SearchResultInfo<ArcGISPortalGroup>> SearchGroupsAsync(SearchParameters searchParameters, CancellationToken cancellationToken)
        {
            return Search<ArcGISPortalGroup>(ArcGISPortalGroup.SearchOperation, searchParameters, cancellationToken, group => group.Init(this));
        }

        private Task<SearchResultInfo<T>> Search<T>(string operation, SearchParameters searchParameters, CancellationToken cancellationToken, Action<T> init)
        {
            if (searchParameters == null) throw new ArgumentNullException("searchParameters");
            return WebRequestJson<SearchResultInfo<T>>.GetData(this, UrlAppend(operation), searchParameters.GetQueryParameters(), cancellationToken)
                .Finalize(result =>
                {
                    if (result != null && result.Results != null)
                    {
                        foreach (var r in result.Results)
                            init(r);
                    }
                    return result;
                });
        }
    }
}
