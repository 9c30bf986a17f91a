/*
 * Parses a histograms JSON response into a read-only list of Histogram objects. FromJson wraps the
 * text in a JsonDictionary for FromJsonDictionary, which reads each entry of the "histograms"
 * array and fills in defaults for any missing fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>Class containing the result of histograms for a given DynamicLayer.</summary>
    public sealed class HistogramsResult
    {
        private HistogramsResult()
        { }

        /// <summary>
        /// Gets or sets a collection of Histograms, one for each layer.
        /// </summary>
        public IReadOnlyList<Histogram> Histograms { get; private set; }

        internal static HistogramsResult FromJson(string json)
        {
            var dict = new JsonDictionary(json);
            return FromJsonDictionary(dict);
        }

        internal static HistogramsResult FromJsonDictionary(IDictionary<string, object> dict)
        {
            HistogramsResult result = null;
            // The result is null when the dictionary is null or has no "histograms" key.
            if (dict != null && dict.ContainsKey("histograms"))
            {
                result = new HistogramsResult();

                IList<Histogram> histogramResults = null;
                var histograms = dict["histograms"] as IList<object>;
                if (histograms != null)
                {
                    histogramResults = new List<Histogram>();

                    foreach (IDictionary<string, object> histogram in histograms)
                    {
                        // Missing fields take defaults instead of failing: size 0, min and max
                        // NaN, and empty counts. For example {"size":2,"counts":[5,9]} gives Size
                        // 2, Min NaN, Max NaN and Counts [5, 9].
                        int size = histogram.ContainsKey("size") ? Convert.ToInt32(histogram["size"]) : 0;
                        double min = histogram.ContainsKey("min") ? Convert.ToDouble(histogram["min"]) : double.NaN;
                        double max = histogram.ContainsKey("max") ? Convert.ToDouble(histogram["max"]) : double.NaN;
                        var counts = histogram.ContainsKey("counts") ? (IEnumerable<object>)histogram["counts"] : null;
                        // The counts are converted to int one element at a time. Histogram copies
                        // them into a list, so the Select runs only once.
                        var h = new Histogram(size, min, max, counts != null ? counts.Select(Convert.ToInt32) : Enumerable.Empty<int>());
                        histogramResults.Add(h);
                    }
                }

                result.Histograms = new ReadOnlyCollection<Histogram>(histogramResults);
            }
            return result;
        }
    }
}
