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
    /// Written from its callers (an application opens one with CreateAsync, as Item's example does): it wraps its CorePortal (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public sealed class ArcGISPortal : ICoreInstanceOwner
    {
        private const string SelfPortalUrlPath = "portals/self";

        private ArcGISPortal(CorePortal corePortal)
        {
            CorePortal = corePortal;
        }

        /// <summary>
        /// Creates a portal for <paramref name="portalUrl"/> and reads what it says of itself.
        /// </summary>
        public static Task<ArcGISPortal> CreateAsync(string portalUrl) => CreateAsync(new Uri(portalUrl));

        /// <summary>
        /// Creates a portal for <paramref name="portalUri"/> (the portal's URL or its "sharing/rest" root) and reads
        /// what it says of itself (portals/self) into <see cref="PortalInfo"/>.
        /// </summary>
        public static async Task<ArcGISPortal> CreateAsync(Uri portalUri, CancellationToken cancellationToken = default)
        {
            if (portalUri == null) throw new ArgumentNullException(nameof(portalUri));
            var portal = CreateFromCore(new CorePortal(portalUri.OriginalString));
            var info = await WebRequestJson.GetData(PortalDataSerializationContext.Default.PortalInfo,
                portal, portal.UrlAppend(SelfPortalUrlPath), cancellationToken).ConfigureAwait(false);
            if (info != null)
                info.Portal = portal;
            portal.PortalInfo = info;
            return portal;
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
