/*
 * Turns a JSON histogram response into a result holding a read-only list of histograms. FromJson
 * parses the text into a dictionary and passes it to FromJsonDictionary, which builds one
 * Histogram per entry of the "histograms" array. A null dictionary, or one without a "histograms"
 * key, yields null rather than an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Represents the histogram information returned from a or <see cref="MosaicRule"/> and geometry on an <see cref="ImageryLayer"/>.
    /// </summary>
    public sealed class ComputeHistogramsResult
    {
        // Private to prevent direct instantiation
        private ComputeHistogramsResult()
        {
        }

        /// <summary>
        /// Gets the collection of resulting histograms or image.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<Histogram> Histograms{ get; private set; }

        internal static ComputeHistogramsResult FromJson(string json)
        {
            JavaScriptSerializer ser = new JavaScriptSerializer();
            var d = ser.DeserializeObject(json) as System.Collections.Generic.IDictionary<string, object>;
            return FromJsonDictionary(d);
        }

        internal static ComputeHistogramsResult FromJsonDictionary(System.Collections.Generic.IDictionary<string, object> dict)
        {
            // retVal stays null unless the "histograms" key exists.
            ComputeHistogramsResult retVal = null;
            if (dict != null && dict.ContainsKey("histograms"))
            {
                retVal = new ComputeHistogramsResult();
                IList<Histogram> histograms = null;
                var hist = dict["histograms"] as IList<object>;
                if (hist != null)
                {
                    histograms = new List<Histogram>();
                    // The foreach casts each array entry to a dictionary, so an entry of any other
                    // type raises InvalidCastException.
                    foreach (IDictionary<string, object> hd in hist)
                    {
                        // A missing size becomes 0, and a missing min or max becomes NaN. This
                        // keeps absent bounds apart from real zero bounds.
                        int size = (hd.ContainsKey("size")) ? Convert.ToInt32(hd["size"]) : 0;
                        double min = (hd.ContainsKey("min")) ? Convert.ToDouble(hd["min"]) : Double.NaN;
                        double max = (hd.ContainsKey("max")) ? Convert.ToDouble(hd["max"]) : Double.NaN;
                        var counts = (hd.ContainsKey("counts")) ? (IEnumerable<object>)hd["counts"] : null;
                        // Each boxed count is converted to int. For example, a parsed number 12
                        // becomes the bucket count 12.
                        var histogram = new Histogram(size, min, max, counts.Select(Convert.ToInt32));
                        histograms.Add(histogram);
                    }
                }
                // The list is wrapped read-only, so callers of Histograms cannot add or remove
                // entries.
                retVal.Histograms = new System.Collections.ObjectModel.ReadOnlyCollection<Histogram>(histograms);
            }
            return retVal;
        }
    }
}
