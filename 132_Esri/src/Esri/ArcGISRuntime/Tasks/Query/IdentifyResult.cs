using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Represents the result of a identify operation.
    /// </summary>
    public sealed class IdentifyResult
    {
        /// <summary>
        /// Instances are built only by FromJsonDictionary.
        /// </summary>
        internal IdentifyResult()
        {
        }

        /// <summary>
        /// Gets the results of the identify operation.
        /// </summary>
        public IReadOnlyList<IdentifyItem> Results { get; private set; }

        /// <summary>
        /// Gets a value indicating if the transfer limit was hit on the backend server. If true, there are
        /// more results on the backend server.
        /// </summary>
        public bool ExceededTransferLimit { get; private set; }

        internal static IdentifyResult FromJsonDictionary(IDictionary<string, object> jsonDictionary)
        {
            if (jsonDictionary == null)
            {
                return null;
            }

            IdentifyResult ret = new IdentifyResult();

            // Results stays null, not empty, when the response has no "results" key.
            if (jsonDictionary.ContainsKey("results"))
            {
                var itemList = new List<IdentifyItem>();

                // The foreach casts each entry to JsonDictionary. A null entry becomes a null item
                // in the list.
                foreach (JsonDictionary jd in (jsonDictionary["results"] as System.Collections.IEnumerable))
                {
                    itemList.Add(IdentifyItem.FromJsonDictionary(jd));
                }

                ret.Results = new ReadOnlyCollection<IdentifyItem>(itemList);
            }

            // A missing key leaves ExceededTransferLimit false.
            if (jsonDictionary.ContainsKey("exceededTransferLimit"))
            {
                ret.ExceededTransferLimit = Convert.ToBoolean(
                    jsonDictionary["exceededTransferLimit"],
                    CultureInfo.InvariantCulture);
            }

            return ret;
        }
    }
}
