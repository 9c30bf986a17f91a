using System;
using System.Text;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// URI helpers of the 10.2 line. Written from its callers (QueryTask builds request URIs with
    /// it).
    /// </summary>
    internal static class UriExtension
    {
        /// <summary>
        /// The longest string Uri.EscapeDataString takes at once on the .NET Framework.
        /// </summary>
        private const int MaxEscapeLength = 32766;

        /// <summary>
        /// Escapes a query value (RFC 3986 unreserved characters stay as they are), in pieces
        /// when it is longer than the framework escapes at once; null gives an empty string.
        /// </summary>
        internal static string EscapeDataString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            if (value.Length <= MaxEscapeLength)
            {
                return Uri.EscapeDataString(value);
            }
            var sb = new StringBuilder(value.Length * 2);
            for (int start = 0; start < value.Length; start += MaxEscapeLength)
            {
                int length = Math.Min(MaxEscapeLength, value.Length - start);
                if (length == MaxEscapeLength && char.IsHighSurrogate(value[start + length - 1]))
                {
                    length--;
                }
                sb.Append(Uri.EscapeDataString(value.Substring(start, length)));
                start -= MaxEscapeLength - length;
            }
            return sb.ToString();
        }
    }
}
