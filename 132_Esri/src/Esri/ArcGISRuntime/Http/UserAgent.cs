using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// Composes the User-Agent header every request of the library carries:
    /// <c>[user custom tags] ArcGIS NET/version ([device];[OS];[platform];[application])</c>.
    /// </summary>
    /// <remarks>
    /// Written from its callers (HttpDispatcher and ArcGISHttpClientHandler set the header,
    /// HttpConfiguration exposes the custom values, ArcGISRuntimeEnvironment resets it after a
    /// licence call); the form is the one ArcGISHttpClientHandler's remarks give.
    /// </remarks>
    public static class UserAgent
    {
        // The product token of the form given in ArcGISHttpClientHandler's remarks.
        private const string ProductName = "ArcGIS";
        private const string ProductComment = "NET";

        private static readonly object s_lock = new object();
        private static IList<ProductInfoHeaderValue>? s_customValues = new List<ProductInfoHeaderValue>();
        private static List<ProductInfoHeaderValue>? s_values;

        /// <summary>
        /// Gets or sets the name of the application, added to the platform comment.
        /// </summary>
        public static string? ApplicationName { get; set; }

        /// <summary>
        /// Gets or sets the version of the application, added after its name.
        /// </summary>
        public static string? ApplicationVersion { get; set; }

        /// <summary>
        /// Gets or sets values put in front of the library's own; used when the string is next composed.
        /// </summary>
        public static IList<ProductInfoHeaderValue>? CustomUserAgentValues
        {
            get => s_customValues;
            set
            {
                lock (s_lock)
                {
                    s_customValues = value;
                    s_values = null;
                }
            }
        }

        /// <summary>
        /// Drops the composed string, so the next request composes it again.
        /// </summary>
        internal static void ResetUserAgentString()
        {
            lock (s_lock)
            {
                s_values = null;
            }
        }

        /// <summary>
        /// Puts the composed values into a request's User-Agent header, unless the header is already set.
        /// </summary>
        internal static void SetUserAgentString(HttpHeaderValueCollection<ProductInfoHeaderValue> header)
        {
            if (header == null || header.Count > 0)
            {
                return;
            }

            List<ProductInfoHeaderValue> values;
            lock (s_lock)
            {
                values = s_values ??= Compose();
            }

            foreach (var value in values)
            {
                header.Add(value);
            }
        }

        private static List<ProductInfoHeaderValue> Compose()
        {
            var values = new List<ProductInfoHeaderValue>();
            if (s_customValues != null)
            {
                values.AddRange(s_customValues);
            }

            var assembly = typeof(UserAgent).Assembly;
            var version = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion?.Split('+')[0]
                ?? assembly.GetName().Version?.ToString(3) ?? "0.0.0";
            values.Add(new ProductInfoHeaderValue(ProductName, null));
            values.Add(new ProductInfoHeaderValue(ProductComment, version));

            var application = string.IsNullOrEmpty(ApplicationName) ? string.Empty
                : ";" + ApplicationName + (string.IsNullOrEmpty(ApplicationVersion) ? string.Empty : "/" + ApplicationVersion);
            var comment = $"({Environment.MachineName};{RuntimeInformation.OSDescription};{RuntimeInformation.ProcessArchitecture} {RuntimeInformation.FrameworkDescription}{application})";
            values.Add(new ProductInfoHeaderValue(Sanitize(comment)));
            return values;
        }

        // A comment may not hold unbalanced parentheses or line breaks.
        private static string Sanitize(string comment)
        {
            var inner = comment.Substring(1, comment.Length - 2).Replace("(", "[").Replace(")", "]").Replace("\r", " ").Replace("\n", " ");
            return "(" + inner + ")";
        }
    }
}
