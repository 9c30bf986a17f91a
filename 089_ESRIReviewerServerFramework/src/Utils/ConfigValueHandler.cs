namespace ESRI.ReviewerServer.Framework.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Utility class to convert the value of a configuration property into a more readable or manipulable type.
    /// </summary>
    public static class ConfigValueHandler
    {
        /// <summary>
        /// Converts a string to a dictionary.
        /// </summary>
        /// <param name="value">the string to convert.</param>
        /// <returns>A dictionary.</returns>
        public static Dictionary<String, String> FromStringToDictionary(string value)
        {
            // Keys repeat freely in the list, but ToDictionary throws on a duplicate key, so
            // "a=1|a=2" fails here.
            return FromString(value).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }

        /// <summary>
        /// Gets the ease for readability string representation of a List of KeyValuePairs.
        /// </summary>
        /// <param name="list">the list.</param>
        /// <returns>the string of all the KeyValuePairs in the provided list.</returns>
        public static string FromList(List<KeyValuePair<string, string>> list)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var pair in list)
            {
                // Every pair gets a trailing "|", and the last one is trimmed below. A key or
                // value that itself holds "|" or "=" will not parse back the same way.
                sb.Append(pair.Key).Append("=").Append(pair.Value).Append("|");
            }

            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gets a List of KeyValuePairs from a string.
        /// </summary>
        /// <param name="value">the string.</param>
        /// <returns>a list of key/value string pairs.</returns>
        public static List<KeyValuePair<string, string>> FromString(string value)
        {
            var returnValue = new List<KeyValuePair<string, string>>();
            // A null string gives an empty list. An empty string splits into one empty entry,
            // which has no "=", so it is dropped and the result is also empty.
            if (value != null)
            {
                // Find the component parts of each configuration entry.
                var entries = value.Split('|');
                if (entries.Length > 0)
                {
                    // Each entry is in a key=value pair.
                    foreach (var entry in entries)
                    {
                        var values = entry.Split('=');
                        // An entry without "=" has one part and is skipped.
                        if (values.Length == 2)
                        {
                            returnValue.Add(new KeyValuePair<string, string>(values[0], values[1]));
                        }
                        else if (values.Length >= 2)
                        {
                            // When the value itself holds "=", only the first "=" splits the
                            // entry. For "url=a=b", the key is "url" (length 3), the value starts
                            // at index 4, and its length is 7 - 4 = 3, giving "a=b".
                            int valuesstart = values[0].Length + 1;
                            int valueslength = entry.Length - (values[0].Length + 1);
                            returnValue.Add(new KeyValuePair<string, string>(values[0], entry.Substring(
                            valuesstart, valueslength)));
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Gets an enum value of type T from a configuration value.
        /// </summary>
        /// <param name="configuration">the configuration as a dictionary of strings.</param>
        /// <param name="configurationKey">the key we're looking for.</param>
        /// <returns>The enum value.</returns>
        /// <exception cref="ESRI.ReviewerServer.Framework.ReviewerServerException">Key not found or invalid value.</exception>
        public static T GetEnumFromConfiguration<T>(Dictionary<string, string> configuration, string configurationKey) where T : struct
        {
            // A missing key gives a ReviewerServerException with id -1 instead of a
            // KeyNotFoundException.
            if (!configuration.ContainsKey(configurationKey))
            {
                throw new ReviewerServerException(-1, string.Format(
                    "Unable to find configuration value: {0}", configurationKey));
            }

            try
            {
                string value = configuration[configurationKey];
                // The enum name is matched case-insensitively, so "verified" gives Verified. A
                // numeric string also parses, even when no member has that value.
                return (T)Enum.Parse(typeof(T), value, true);
            }
            catch
            {
                // Any parse failure is rethrown as a ReviewerServerException that quotes the bad
                // value and the key.
                throw new ReviewerServerException(-1, string.Format(
                    "Invalid configuration value: {0} for {1}", configuration[configurationKey], configurationKey));
            }
        }
    }
}
