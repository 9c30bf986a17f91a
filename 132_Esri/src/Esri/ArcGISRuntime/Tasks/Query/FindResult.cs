/*
 * Turns a parsed JSON response into a find result: each entry of a "results" array becomes a
 * FindItem in a read-only list, and an optional transfer-limit flag is read alongside.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Result of a <see cref="FindTask" />
    /// </summary>
    public sealed class FindResult
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private FindResult() { }

        /// <summary>
        /// Results
        /// </summary>
        public IReadOnlyList<FindItem> Results { get; private set; }

        /// <summary>
        /// Exceeded transfer limit
        /// </summary>
        public bool ExceededTransferLimit { get; private set; }

        /// <summary>
        /// Returns null for null input. If "results" is missing or not enumerable, Results stays
        /// null rather than empty.
        /// </summary>
        internal static FindResult FromJsonDictionary(IDictionary<string, object> jsonDictionary)
        {
            if (jsonDictionary == null)
                return null;

            FindResult findResult = new FindResult();
            if (jsonDictionary.ContainsKey("results") && jsonDictionary["results"] is IEnumerable)
            {
                List<FindItem> list = new List<FindItem>();
                // Each element is cast to JsonDictionary, so an element of any other type throws
                // InvalidCastException.
                foreach (JsonDictionary jsonDictionary2 in jsonDictionary["results"] as IEnumerable)
                {
                    list.Add(FindItem.FromJsonDictionary(jsonDictionary2));
                }
                findResult.Results = new ReadOnlyCollection<FindItem>(list);
            }

            // A missing key leaves the flag false. A value Convert.ToBoolean cannot convert
            // throws.
            if (jsonDictionary.ContainsKey("exceededTransferLimit"))
                findResult.ExceededTransferLimit = Convert.ToBoolean(jsonDictionary["exceededTransferLimit"], CultureInfo.InvariantCulture);

            return findResult;
        }
    }
}
