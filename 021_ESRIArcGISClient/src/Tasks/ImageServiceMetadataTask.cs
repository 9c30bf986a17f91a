/*
 * Fetches an image service's histograms and color map and parses each reply into a result object.
 * Both async methods follow the same path: a transport error or a service error is reported
 * through OnTaskFailed with the user token. Otherwise the body is parsed and handed to the
 * optional callback together with the token. The static parsers also work on their own, returning
 * empty results for a reply that is not a JSON object or lacks the expected array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Reads an image service's histograms ({url}/histograms) and color map ({url}/colormap).
    /// </summary>
    internal class ImageServiceMetadataTask : TaskBase
    {
        public ImageServiceMetadataTask(string url) : base(url) { }

        /// <summary>
        /// Reads {"histograms":[{"size":n,"min":..,"max":..,"counts":[..]}]}.
        /// </summary>
        internal static IList<HistogramsResult.Histogram> deserializeHistograms(string json)
        {
            var result = new List<HistogramsResult.Histogram>();
            var d = new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
            object list;
            // A non-object reply, a missing histograms key or a non-array value each return an
            // empty list.
            if (d == null || !d.TryGetValue("histograms", out list) || !(list is IEnumerable)) return result;
            foreach (IDictionary<string, object> h in (IEnumerable)list)
            {
                object v;
                var histogram = new HistogramsResult.Histogram();
                // Absent or null fields keep their defaults: 0 for Size, Min and Max, and null for
                // Counts.
                if (h.TryGetValue("size", out v) && v != null) histogram.Size = Convert.ToInt32(v, CultureInfo.InvariantCulture);
                if (h.TryGetValue("min", out v) && v != null) histogram.Min = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                if (h.TryGetValue("max", out v) && v != null) histogram.Max = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                // Each count is converted to a long; an entry that cannot be converted makes
                // Convert throw out of the parser.
                if (h.TryGetValue("counts", out v) && v is IEnumerable)
                    histogram.Counts = ((IEnumerable)v).Cast<object>().Select(o => Convert.ToInt64(o, CultureInfo.InvariantCulture)).ToArray();
                result.Add(histogram);
            }
            return result;
        }

        /// <summary>
        /// Reads {"colormap":[[value, r, g, b], ...]}.
        /// </summary>
        internal static ColorMapResult deserializeColorMap(string json)
        {
            var map = new Dictionary<int, Color>();
            var d = new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
            object list;
            if (d != null && d.TryGetValue("colormap", out list) && list is IEnumerable)
                foreach (IEnumerable entry in (IEnumerable)list)
                {
                    // Every element of an entry is converted to int. For [5, 255, 128, 0], pixel
                    // value 5 maps to the RGB color (255, 128, 0).
                    var v = entry.Cast<object>().Select(o => Convert.ToInt32(o, CultureInfo.InvariantCulture)).ToList();
                    // Entries with fewer than four numbers are skipped, and any numbers past the
                    // fourth are ignored. A repeated pixel value keeps the color of its last
                    // entry.
                    if (v.Count >= 4) map[v[0]] = Color.FromRgb((byte)v[1], (byte)v[2], (byte)v[3]);
                }
            return new ColorMapResult(map);
        }

        public void GetHistogramsAsync(Action<HistogramsResult, object> onCompleted, object userToken)
        {
            SubmitRequest(Url + "/histograms", null, (s, e) =>
            {
                if (e.Error != null) { OnTaskFailed(new TaskFailedEventArgs(e.Error, userToken)); return; }
                if (CheckForServiceError(e, userToken)) return;
                // onCompleted may be null, in which case a successful reply is parsed and then
                // discarded.
                if (onCompleted != null) onCompleted(new HistogramsResult(deserializeHistograms(e.Result), userToken), userToken);
            }, userToken);
        }

        public void GetColorMapAsync(Action<ColorMapResult, object> onCompleted, object userToken)
        {
            SubmitRequest(Url + "/colormap", null, (s, e) =>
            {
                if (e.Error != null) { OnTaskFailed(new TaskFailedEventArgs(e.Error, userToken)); return; }
                if (CheckForServiceError(e, userToken)) return;
                if (onCompleted != null) onCompleted(deserializeColorMap(e.Result), userToken);
            }, userToken);
        }
    }
}
