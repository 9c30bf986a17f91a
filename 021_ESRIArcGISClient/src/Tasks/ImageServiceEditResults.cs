/*
 * Parses the JSON reply of a raster add, update or delete request into one flat list of per-raster
 * outcomes. FromString looks for addResults, updateResults and deleteResults in that order and
 * appends every item of each array it finds. A reply holding several arrays therefore yields their
 * items concatenated in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The answer of an add, update or delete rasters request: one result per raster.
    /// </summary>
    public sealed class ImageServiceEditResults
    {
        /// <summary>
        /// The outcome for one raster: its id, whether it succeeded, and the error otherwise.
        /// </summary>
        public sealed class ImageServiceEditResult
        {
            public int RasterId { get; internal set; }
            public bool Success { get; internal set; }
            public string ErrorMessage { get; internal set; }
        }

        private ImageServiceEditResults()
        {
            // Results is created here, so even an unparsable reply yields an empty, non-null list.
            Results = new List<ImageServiceEditResult>();
        }

        /// <summary>Gets the outcome per raster.</summary>
        public IList<ImageServiceEditResult> Results { get; private set; }

        /// <summary>
        /// Reads {"addResults"|"updateResults"|"deleteResults":[{"rasterId":n,"success":b,
        /// "error":{"message":..}}]}.
        /// </summary>
        internal static ImageServiceEditResults FromString(string json)
        {
            var results = new ImageServiceEditResults();
            var d = new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
            // A reply that is not a JSON object, such as a bare array, gives empty results rather
            // than an error.
            if (d == null) return results;
            foreach (var key in new[] { "addResults", "updateResults", "deleteResults" })
            {
                object list;
                if (!d.TryGetValue(key, out list) || !(list is IEnumerable)) continue;
                // Each element is cast to a dictionary, so a non-object element throws
                // InvalidCastException out of FromString.
                foreach (IDictionary<string, object> r in (IEnumerable)list)
                {
                    object v;
                    var result = new ImageServiceEditResult();
                    // An absent or null rasterId stays 0, and an absent or non-boolean success
                    // stays false. Such an item therefore reads as a failure of raster 0.
                    if (r.TryGetValue("rasterId", out v) && v != null) result.RasterId = Convert.ToInt32(v, CultureInfo.InvariantCulture);
                    if (r.TryGetValue("success", out v) && v is bool) result.Success = (bool)v;
                    if (r.TryGetValue("error", out v) && v is IDictionary<string, object>)
                    {
                        object m;
                        ((IDictionary<string, object>)v).TryGetValue("message", out m);
                        // A missing message, or one that is not a string, leaves ErrorMessage
                        // null.
                        result.ErrorMessage = m as string;
                    }
                    results.Results.Add(result);
                }
            }
            return results;
        }
    }
}
