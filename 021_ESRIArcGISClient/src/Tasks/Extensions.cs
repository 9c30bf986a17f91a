namespace ESRI.ArcGIS.Client.Tasks
{
    using System.Collections.Generic;
    using System.Text;
    using System.Globalization;

    internal static class Extensions
    {
        /// <summary>
        /// Converts list of doubles to string
        /// </summary>
        /// <param name="doubles"></param>
        /// <returns></returns>
        public static string Join(this List<double> doubles)
        {
            return Join(doubles, ',');
        }

        /// <summary>
        /// Converts list of doubles to string
        /// </summary>
        /// <param name="doubles"></param>
        /// <returns></returns>
        public static string Join(this List<double> doubles, char separator)
        {
            // An empty list gives "" and one item gives that value alone, so a separator appears
            // only between items.
            if (doubles.Count == 0)
                return "";
            if (doubles.Count == 1)
            {
                double d = doubles[0];
                return d.ToString(CultureInfo.InvariantCulture);
            }

            var sb = new StringBuilder(doubles[0].ToString(CultureInfo.InvariantCulture));
            for (int i = 1; i < doubles.Count; i++)
            {
                // The invariant culture keeps each number's decimal point as "." even when the
                // separator is ','. For example, [1.5, 2] becomes "1.5,2".
                sb.AppendFormat(CultureInfo.InvariantCulture, "{0}{1}", separator, doubles[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// converts list of string to string
        /// </summary>
        /// <param name="strings"></param>
        /// <returns></returns>
        public static string Join(this List<string> strings)
        {
            return Join(strings,',');
        }

        /// <summary>
        /// converts list of string to string
        /// </summary>
        /// <param name="strings"></param>
        /// <returns></returns>
        public static string Join(this List<string> strings, char separator)
        {
            // Strings are joined as they are, with no escaping. An item that contains the
            // separator cannot be told apart once joined.
            if (strings.Count == 0)
                return "";
            if (strings.Count == 1)
                return strings[0];

            var sb = new StringBuilder(strings[0]);
            for (int i = 1; i < strings.Count; i++)
            {
                sb.AppendFormat("{0}{1}", separator, strings[i]);
            }

            return sb.ToString();
        }
    }
}
