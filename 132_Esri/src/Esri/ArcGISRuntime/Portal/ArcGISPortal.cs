using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal.Utils;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// A portal: the sign-in point and item store of the GIS server.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CorePortal (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public sealed class ArcGISPortal : ICoreInstanceOwner
    {
        private ArcGISPortal(CorePortal corePortal)
        {
            CorePortal = corePortal;
        }

        internal CorePortal CorePortal { get; }

        /// <summary>
        /// Gets the URL the portal was made with.
        /// </summary>
        public Uri Uri => new Uri(CorePortal.URL);

        /// <summary>
        /// Gets what the portal says of itself and of the organization signed in to; null until it is known.
        /// </summary>
        public PortalInfo? PortalInfo { get; internal set; }

        /// <summary>
        /// The portal's REST root ("sharing/rest" under the portal URL), which every portal request is relative to.
        /// </summary>
        internal string SharingRestUrl
        {
            get
            {
                var url = CorePortal.URL.TrimEnd('/');
                return url.EndsWith("/sharing/rest", StringComparison.OrdinalIgnoreCase) ? url : url + "/sharing/rest";
            }
        }

        /// <summary>
        /// The URL of a portal resource: <paramref name="path"/> under the REST root, its placeholders filled
        /// with the escaped <paramref name="args"/>.
        /// </summary>
        internal string UrlAppend(string path, params object?[] args)
        {
            if (args != null && args.Length > 0)
                path = string.Format(CultureInfo.InvariantCulture, path, args.Select(a => (object)Uri.EscapeDataString(Convert.ToString(a, CultureInfo.InvariantCulture) ?? string.Empty)).ToArray());
            return SharingRestUrl + "/" + path.TrimStart('/');
        }

        /// <summary>
        /// The URI of an image of the portal (thumbnails); null for no URL.
        /// </summary>
        internal Uri? CreateImageUri(string? url) =>
            string.IsNullOrEmpty(url) ? null : new Uri(url, UriKind.RelativeOrAbsolute);

        /// <summary>
        /// Finds the groups of the portal that match <paramref name="queryParameters"/>.
        /// </summary>
        public async Task<PortalQueryResultSet<PortalGroup>> FindGroupsAsync(PortalQueryParameters queryParameters, CancellationToken cancellationToken = default)
        {
            if (queryParameters == null) throw new ArgumentNullException(nameof(queryParameters));
            var resultData = await WebRequestJson.GetData(PortalDataSerializationContext.Default.SearchResultInfoPortalGroupPortalGroup,
                this, UrlAppend(PortalGroup.SearchOperation), queryParameters.GetQueryParameters(), cancellationToken).ConfigureAwait(false);
            resultData.ObjectInit = group => group.Init(this);
            // A NextStart of -1 marks the last page.
            var next = resultData.NextStart > -1 ? queryParameters.WithStartIndex(resultData.NextStart) : null;
            return new PortalQueryResultSet<PortalGroup>(queryParameters, next, resultData.TotalCount, resultData.Results ?? Enumerable.Empty<PortalGroup>());
        }

        [return: NotNullIfNotNull(nameof(coreArcGISPortal))]
        internal static ArcGISPortal? CreateFromCore(CorePortal? coreArcGISPortal) =>
            coreArcGISPortal?.CreateInstanceOwner(c => new ArcGISPortal(c));
    }
}
