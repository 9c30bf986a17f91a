using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// URI helpers of the HTTP and security code: scheme upgrade, query building, server contexts and
    /// the hosts of the maker's online services.
    /// </summary>
    /// <remarks>
    /// Written from its callers (HttpDispatcher, ArcGISHttpClientHandler, ArcGISHttpClient,
    /// RequestHandler, the credentials and ServerInfo); the server-context rules are those of the
    /// 10.2 IdentityManager (the part of the URL up to "/rest" or "/sharing").
    /// </remarks>
    internal static class UriExtension
    {
        internal const string RestServicesMarker = "/rest/services";
        internal const string PortalMarker = "/sharing";

        /// <summary>
        /// The longest URL sent with GET; a longer one is sent as POST with its query in the body.
        /// </summary>
        internal const int MaxGetUrlLength = 2048;

        private const string OnlineDomain = "arcgis.com";

        /// <summary>
        /// The same URI with the https scheme (and the default https port where the http one was default).
        /// </summary>
        internal static Uri ToHttps(this Uri uri)
        {
            if (uri == null || !uri.IsAbsoluteUri || uri.Scheme == Uri.UriSchemeHttps)
            {
                return uri!;
            }

            var builder = new UriBuilder(uri) { Scheme = Uri.UriSchemeHttps };
            if (uri.IsDefaultPort)
            {
                builder.Port = -1;
            }

            return builder.Uri;
        }

        /// <summary>
        /// True when a URL this long has to be sent as POST.
        /// </summary>
        internal static bool ShouldSwitchToPOST(string url) => url != null && url.Length > MaxGetUrlLength;

        /// <summary>
        /// The URI with its query and fragment removed.
        /// </summary>
        internal static Uri RemoveQueryAndFragment(this Uri uri)
        {
            if (!uri.IsAbsoluteUri)
            {
                var text = uri.OriginalString;
                var cut = text.IndexOfAny(new[] { '?', '#' });
                return cut < 0 ? uri : new Uri(text.Substring(0, cut), UriKind.Relative);
            }

            return new Uri(uri.GetLeftPart(UriPartial.Path));
        }

        /// <summary>
        /// The URI with the query parameter set to the value: an existing parameter of that name is
        /// replaced, else it is added at the end.
        /// </summary>
        internal static Uri AddOrReplaceQueryParameter(Uri uri, string name, string value)
        {
            var parameters = ParseQuery(uri.Query);
            var index = parameters.FindIndex(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase));
            var pair = new KeyValuePair<string, string>(name, value);
            if (index >= 0)
            {
                parameters[index] = pair;
            }
            else
            {
                parameters.Add(pair);
            }

            return new Uri(uri.GetLeftPart(UriPartial.Path) + "?" + BuildQuery(parameters) + uri.Fragment);
        }

        /// <summary>
        /// The URI with the parameters added to its query; postRequired tells whether the result is
        /// too long for GET.
        /// </summary>
        internal static Uri AppendQueryString(this Uri uri, IEnumerable<KeyValuePair<string, string>>? parameters, out bool postRequired)
        {
            var list = parameters?.ToList() ?? new List<KeyValuePair<string, string>>();
            if (list.Count == 0)
            {
                postRequired = ShouldSwitchToPOST(uri.OriginalString);
                return uri;
            }

            var text = uri.OriginalString;
            var fragmentIndex = text.IndexOf('#');
            var fragment = fragmentIndex >= 0 ? text.Substring(fragmentIndex) : string.Empty;
            if (fragmentIndex >= 0)
            {
                text = text.Substring(0, fragmentIndex);
            }

            var separator = text.Contains('?') ? (text.EndsWith("?") || text.EndsWith("&") ? string.Empty : "&") : "?";
            var result = text + separator + BuildQuery(list) + fragment;
            postRequired = ShouldSwitchToPOST(result);
            return new Uri(result, UriKind.RelativeOrAbsolute);
        }

        /// <summary>
        /// The URI with the path appended, with one slash between them.
        /// </summary>
        internal static Uri AppendPath(this Uri uri, string path)
        {
            var text = uri.RemoveQueryAndFragment().OriginalString.TrimEnd('/');
            return new Uri(text + "/" + path.TrimStart('/') + uri.Query, UriKind.RelativeOrAbsolute);
        }

        /// <summary>
        /// True for the hosts of the maker's online services (the domain and its sub-domains).
        /// </summary>
        internal static bool IsArcGISOnline(this Uri uri) =>
            uri != null && uri.IsAbsoluteUri &&
            (uri.Host.Equals(OnlineDomain, StringComparison.OrdinalIgnoreCase) || uri.Host.EndsWith("." + OnlineDomain, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// True for the online portal itself (www.arcgis.com, the bare domain or an organisation's
        /// maps sub-domain), not for the hosted services.
        /// </summary>
        internal static bool IsArcGISDotCom(this Uri uri)
        {
            if (!uri.IsArcGISOnline())
            {
                return false;
            }

            var host = uri.Host.ToLowerInvariant();
            return host == OnlineDomain || host == "www." + OnlineDomain || host.EndsWith(".maps." + OnlineDomain);
        }

        /// <summary>
        /// True where the token may go in the X-Esri-Authorization header instead of the query: the
        /// online services over https.
        /// </summary>
        internal static bool SupportsEsriAuthHeader(this Uri uri) => uri.IsArcGISOnline() && uri.Scheme == Uri.UriSchemeHttps;

        /// <summary>
        /// The server a URI belongs to: the URL up to "/rest" (server) or "/sharing" (portal), else
        /// the address itself (a portal given by its own address, such as https://host/portal).
        /// </summary>
        internal static Uri GetServerContext(this Uri uri)
        {
            var url = uri.RemoveQueryAndFragment().OriginalString;
            var index = url.IndexOf(RestServicesMarker, StringComparison.OrdinalIgnoreCase);
            if (index > 0)
            {
                return new Uri(url.Substring(0, index + "/rest".Length));
            }

            index = url.IndexOf(PortalMarker, StringComparison.OrdinalIgnoreCase);
            if (index > 0)
            {
                return new Uri(url.Substring(0, index + PortalMarker.Length));
            }

            return uri.IsAbsoluteUri ? new Uri(url) : uri;
        }

        /// <summary>
        /// The URI in the form used to compare server contexts: scheme and host in lower case, no
        /// trailing slash, and without query and fragment when asked.
        /// </summary>
        internal static Uri TrimAndNormalize(this Uri uri, bool removeQuery)
        {
            if (removeQuery)
            {
                uri = uri.RemoveQueryAndFragment();
            }

            if (!uri.IsAbsoluteUri)
            {
                return new Uri(uri.OriginalString.Trim().TrimEnd('/'), UriKind.Relative);
            }

            var text = uri.GetComponents(UriComponents.SchemeAndServer | UriComponents.UserInfo, UriFormat.UriEscaped).ToLowerInvariant()
                + uri.GetComponents(UriComponents.PathAndQuery | UriComponents.Fragment, UriFormat.UriEscaped);
            return new Uri(text.Trim().TrimEnd('/'));
        }

        /// <summary>
        /// The text as a URI, absolute when it is one, else relative; null (or, when asked, an
        /// empty relative URI) for no text.
        /// </summary>
        internal static Uri? AsRelativeOrAbsoluteUri(this string? text, bool nullIfEmpty = true)
        {
            if (string.IsNullOrEmpty(text))
            {
                return nullIfEmpty ? null : new Uri(string.Empty, UriKind.Relative);
            }

            return Uri.TryCreate(text, UriKind.RelativeOrAbsolute, out var result) ? result : null;
        }

        /// <summary>
        /// The text the native core takes for a data source: the local path of a file URI, else the
        /// URL as given.
        /// </summary>
        internal static string ToUrlOrPath(this Uri uri) => uri.IsAbsoluteUri && uri.IsFile ? uri.LocalPath : uri.OriginalString;

        /// <summary>
        /// As ToUrlOrPath; isLocalPath tells whether the text is a local path (a file URI).
        /// </summary>
        internal static string ToUrlOrPath(this Uri uri, out bool isLocalPath)
        {
            isLocalPath = uri.IsAbsoluteUri && uri.IsFile;
            return uri.ToUrlOrPath();
        }

        /// <summary>
        /// Opens a file named by a file: URI.
        /// </summary>
        internal static Stream GetStreamFromLocalFile(this Uri uri) => File.OpenRead(uri.LocalPath);

        /// <summary>
        /// Opens a resource named by a pack URI ("/Assembly;component/path"), looked up among the
        /// manifest resources of that assembly; null when there is none.
        /// </summary>
        internal static Stream? GetStreamFromResourceUri(this Uri uri)
        {
            var path = Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/');
            var marker = path.IndexOf(";component/", StringComparison.OrdinalIgnoreCase);
            if (marker < 0)
            {
                return null;
            }

            var assemblyName = path.Substring(0, marker);
            var resourcePath = path.Substring(marker + ";component/".Length).Replace('/', '.').Replace('\\', '.');
            var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => string.Equals(a.GetName().Name, assemblyName, StringComparison.OrdinalIgnoreCase));
            var name = assembly?.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(resourcePath, StringComparison.OrdinalIgnoreCase));
            return name == null ? null : assembly!.GetManifestResourceStream(name);
        }

        private static List<KeyValuePair<string, string>> ParseQuery(string query)
        {
            var result = new List<KeyValuePair<string, string>>();
            foreach (var part in query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var eq = part.IndexOf('=');
                var key = WebUtility.UrlDecode(eq < 0 ? part : part.Substring(0, eq));
                var value = eq < 0 ? string.Empty : WebUtility.UrlDecode(part.Substring(eq + 1));
                result.Add(new KeyValuePair<string, string>(key, value));
            }

            return result;
        }

        private static string BuildQuery(IEnumerable<KeyValuePair<string, string>> parameters)
        {
            var builder = new StringBuilder();
            foreach (var p in parameters)
            {
                if (builder.Length > 0)
                {
                    builder.Append('&');
                }

                builder.Append(Uri.EscapeDataString(p.Key ?? string.Empty)).Append('=').Append(Uri.EscapeDataString(p.Value ?? string.Empty));
            }

            return builder.ToString();
        }
    }
}
