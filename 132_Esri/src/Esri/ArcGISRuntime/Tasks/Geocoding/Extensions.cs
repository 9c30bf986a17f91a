using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    /// <summary>
    /// Helper class for extending base types by adding methods.
    /// </summary>
    internal static class Extensions
    {
        /// <summary>
        /// Performs a culture-invariant concatenation of a collection of doubles using a comma (',') as the separator.
        /// </summary>
        /// <param name="doubles">Collection to concatenate</param>
        /// <returns>A concatenated string</returns>
        public static string Join(this IList<double> doubles)
        {
            return doubles.Join(',');
        }

        /// <summary>
        /// Performs a culture-invariant concatenation of a collection of doubles using the given character as the separator.
        /// </summary>
        /// <param name="doubles">Collection to concatenate</param>
        /// <param name="separator">Character used as the separator between items in the resulting string</param>
        /// <returns>A concatenated string</returns>
        public static string Join(this IList<double> doubles, char separator)
        {
            // An empty list yields an empty string rather than null.
            if (doubles.Count == 0)
                return "";

            if (doubles.Count == 1)
                return doubles[0].ToString(CultureInfo.InvariantCulture);

            // Seeding with the first item lets the loop prefix every later item with the
            // separator, so no trailing separator has to be trimmed.
            var joined = new StringBuilder(doubles[0].ToString(CultureInfo.InvariantCulture));

            for (int i = 1; i < doubles.Count; i++)
            {
                // The provider is needed here too: without it the double would be formatted with
                // the current culture, so 1.5 could come out as "1,5" and break the
                // comma-separated list. Example: {1.5, 2} gives "1.5,2".
                joined.AppendFormat(CultureInfo.InvariantCulture, "{0}{1}", separator, doubles[i]);
            }

            return joined.ToString();
        }

        /// <summary>
        /// Concatenates a list of strings using a comma (',') as the separator.
        /// </summary>
        /// <param name="strings">List of strings.</param>
        /// <returns>A concatenated string.</returns>
        public static string Join(this IList<string> strings)
        {
            return strings.Join(',');
        }

        /// <summary>
        /// Concatenates a list of strings using a the given character separator.
        /// </summary>
        /// <param name="strings">List of strings.</param>
        /// <param name="separator">Character used as the separator between items in the resulting string.</param>
        /// <returns>A concatenated string.</returns>
        public static string Join(this IList<string> strings, char separator)
        {
            if (strings.Count == 0)
                return "";

            // A single item is returned unchanged, with no separator.
            if (strings.Count == 1)
                return strings[0];

            var joined = new StringBuilder(strings[0]);

            for (int i = 1; i < strings.Count; i++)
            {
                // No culture is passed because the items are already strings; they are copied as
                // they are, and any separator inside an item is not escaped.
                joined.AppendFormat("{0}{1}", separator, strings[i]);
            }

            return joined.ToString();
        }
    }
}
