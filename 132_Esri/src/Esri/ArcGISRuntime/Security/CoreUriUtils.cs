/*
 * Finds the server context, meaning the root of a portal's REST API, for any item or service URL,
 * and sorts ArcGIS Online-style hosts into families. GetServerContext first asks GetServerInfoUrl
 * for a ".../rest/info" URL. GetServerInfoUrl looks for a "rest" or "services" path segment and
 * falls back to guesses based on the host and path when neither is present. GetServerContext then
 * cuts that URL back to the part before "sharing" or "rest". The host checks feed
 * AreCompatiblePortalsOrOrgs and IsMultiTenantOrg. No state is kept apart from the shared
 * separator array.
 */
using System;
using System.Linq;

namespace Esri.ArcGISRuntime.Security
{
    internal static class CoreUriUtils
    {
        #region Server context

        /// <summary>
        /// Used with RemoveEmptyEntries, so leading, trailing and doubled slashes produce no empty
        /// segments and segment indexes count only real path parts.
        /// </summary>
        private static readonly char[] PathSeparator = new[] { '/' };

        // Look for a path component in a URL and produce the left part of the URL preceding the path component.
        // Example:
        // UrlPrecedingPathComponent(new Uri("https://server.example/arcgis/rest/services/Folder/MapServer"), "rest") => "https://server.example/arcgis/"
        private static Uri UrlPrecedingPathComponent(Uri url, string pathComponent)
        {
            if (string.IsNullOrEmpty(pathComponent))
            {
                throw new ArgumentException("Path component cannot be null or empty.", nameof(pathComponent));
            }

            // Query and fragment are ignored; only the absolute path is searched, and the first
            // case-insensitive match wins.
            var components = url.AbsolutePath.Split(PathSeparator, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < components.Length; i++)
            {
                var component = components[i];

                if (component.Equals(pathComponent, StringComparison.OrdinalIgnoreCase))
                {
                    string beforeRest = string.Join("/", components, 0, i);

                    if (beforeRest.Length > 0)
                    {
                        beforeRest += "/";
                    }

                    return new Uri(url.GetLeftPart(UriPartial.Authority) + "/" + beforeRest);
                }
            }

            // Null signals no match, so callers can chain a second component with ??.
            return null;
        }

        private static Uri RemoveTrailingSlash(Uri uri)
        {
            // Rebuilding from authority and path drops any query or fragment as well as trailing
            // slashes.
            return new Uri(uri.GetLeftPart(UriPartial.Authority) + uri.AbsolutePath.TrimEnd('/'));
        }

        private static bool IsArcGISPortal(Uri url)
        {
            // An explicit non-default port excludes the URL from all these host families.
            return url.IsDefaultPort &&
                (url.Host.Equals("www.arcgis.com", StringComparison.OrdinalIgnoreCase) ||
                 url.Host.Equals("arcgis.com", StringComparison.OrdinalIgnoreCase));
        }

        private static bool IsArcGISOrg(Uri url)
        {
            return url.IsDefaultPort &&
                url.Host.EndsWith(".maps.arcgis.com", StringComparison.OrdinalIgnoreCase) &&
                !url.Host.StartsWith("www.maps.", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsDevExtPortal(Uri url)
        {
            return url.IsDefaultPort &&
                url.Host.Equals("devext.arcgis.com", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsDevExtOrg(Uri url)
        {
            return url.IsDefaultPort &&
                url.Host.EndsWith(".mapsdevext.arcgis.com", StringComparison.OrdinalIgnoreCase) &&
                !url.Host.StartsWith("www.mapsdevext.", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsQaExtPortal(Uri url)
        {
            return url.IsDefaultPort &&
                url.Host.Equals("qaext.arcgis.com", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsQaExtOrg(Uri url)
        {
            return url.IsDefaultPort &&
                url.Host.EndsWith(".mapsqa.arcgis.com", StringComparison.OrdinalIgnoreCase) &&
                !url.Host.StartsWith("www.mapsqa.", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns true only when both URLs fall in the same family, whether as portal or org; the
        /// check gives the same answer with the arguments swapped.
        /// </summary>
        public static bool AreCompatiblePortalsOrOrgs(Uri url1, Uri url2)
        {
            if (IsArcGISPortal(url1) || IsArcGISOrg(url1))
            {
                if (IsArcGISPortal(url2) || IsArcGISOrg(url2))
                {
                    return true;
                }
            }

            if (IsDevExtPortal(url1) || IsDevExtOrg(url1))
            {
                if (IsDevExtPortal(url2) || IsDevExtOrg(url2))
                {
                    return true;
                }
            }

            if (IsQaExtPortal(url1) || IsQaExtOrg(url1))
            {
                if (IsQaExtPortal(url2) || IsQaExtOrg(url2))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsMultiTenantOrg(this Uri uri)
        {
            return IsArcGISOrg(uri) || IsDevExtOrg(uri) || IsQaExtOrg(uri);
        }

        /// <summary>
        /// Gets the URL for the ArcGIS REST API info resource for a given item URL.
        /// </summary>
        internal static Uri GetServerInfoUrl(Uri uri)
        {
            // content.html => http://host/whatever/rest, copying behavior in previous versions of Runtime

            var restUrl = UrlPrecedingPathComponent(uri, "rest") ?? UrlPrecedingPathComponent(uri, "services");

            if (restUrl != null)
            {
                return new Uri(restUrl.OriginalString + "rest/info");
            }

            // An arcgis.com host with neither segment is mapped to the host-root sharing API.
            if (IsArcGIS(uri))
            {
                // 'sharing' is missing, e.g. AGOL did not redirect our answer.arcgis.com/arcgis => www.arcgis.com/sharing/content...
                return new Uri(uri.GetLeftPart(UriPartial.Authority) + "/sharing/rest/info");
            }

            var pathComponents = uri.AbsolutePath.Split(PathSeparator, StringSplitOptions.RemoveEmptyEntries);
            if (pathComponents.Length >= 2)
            {
                // For Portal instances hosted directly on the server, but with an /arcgis subpath, e.g. machine/arcgis/...
                return new Uri(uri.GetLeftPart(UriPartial.Authority) + "/" + pathComponents[0] + "/sharing/rest/info");
            }

            // If all else fails, assume the root hosts the Portal
            return new Uri(uri.GetLeftPart(UriPartial.Path).TrimEnd('/') + "/sharing/rest/info");
        }

        /// <summary>
        /// Unlike the portal and org checks, this ignores the port.
        /// </summary>
        internal static bool IsArcGIS(Uri uri)
        {
            var host = uri.Host;
            return host.Equals("arcgis.com", StringComparison.OrdinalIgnoreCase) ||
                   host.EndsWith(".arcgis.com", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Gets base part of REST API URI, including the context path but not including the resource path, e.g. /sharing/rest.
        /// </summary>
        public static Uri GetServerContext(Uri uri)
        {
            var info = GetServerInfoUrl(uri);

            return RemoveTrailingSlash(UrlPrecedingPathComponent(info, "sharing") ?? UrlPrecedingPathComponent(info, "rest"));
        }

        #endregion Server context
    }
}
