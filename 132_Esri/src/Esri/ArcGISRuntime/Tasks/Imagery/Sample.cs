using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Represents the result of a sample of one or different locations within a rasters.
    /// </summary>
    public sealed class Sample
    {
        // this is the only constructor available
        private Sample() { }

        /// <summary>
        /// Gets the location corresponding to the location id.
        /// </summary>
        public MapPoint Location { get; private set; }

        /// <summary>
        /// Gets the pixel values corresponding to the raster id in the order of the raster id.
        /// </summary>
        public int[] Value { get; private set; }

        /// <summary>
        /// Gets the raster unique id. Only available when 'outFields' is set.
        /// </summary>
        public int RastedId { get; private set; }

        /// <summary>
        /// Gets the spatial resolution. Only available when 'outFields' is set.
        /// </summary>
        public double Resolution { get; private set; }

        /// <summary>
        /// Gets the graphic unique id.
        /// </summary>
        public int LocationId { get; private set; }

        /// <summary>
        /// Builds a sample from one decoded JSON object; every key is optional, and a missing key
        /// leaves its default: null location, null values, 0 for the ids, NaN for resolution.
        /// </summary>
        internal static Sample FromDictionary(IDictionary<string, object> dict)
        {
            MapPoint point = null;
            int[] values = null;
            if (dict.ContainsKey("location"))
            {
                var pointDict = dict["location"] as IDictionary<string, object>;
                // The location is turned back into JSON and parsed again; a non-point geometry or
                // a non-object location gives a null Location.
                point = Geometry.Geometry.FromJson(ToJson(pointDict)) as MapPoint;
            }
            if (dict.ContainsKey("value"))
            {
                var valueDict = dict["value"] as string;
                if (!string.IsNullOrEmpty(valueDict))
                {
                    try
                    {
                        // Splits on commas and spaces, so "12 34,56" gives [12, 34, 56]; a doubled
                        // separator yields an empty entry that int.Parse rejects, and any bad
                        // entry drops the whole array to null.
                        values = valueDict.Split(new[] { ',', ' ' }).Select(int.Parse).ToArray();
                    }
                    catch (Exception)
                    {
                        // ignore error, value stays null
                    }
                }
            }
            var sample = new Sample()
            {
                LocationId = dict.ContainsKey("locationId") ? Convert.ToInt32(dict["locationId"]) : 0,
                RastedId = dict.ContainsKey("rasterId") ? Convert.ToInt32(dict["rasterId"]) : 0,
                Resolution = dict.ContainsKey("resolution") ? Convert.ToDouble(dict["resolution"]) : Double.NaN,
                Location = point,
                Value = values,
            };
            return sample;
        }

        /// <summary>
        /// Returns null for a null dictionary so a location that is not an object passes null on to
        /// the geometry parser.
        /// </summary>
        private static string ToJson(IEnumerable<KeyValuePair<string, object>> dict)
        {
            if (dict == null)
                return null;
            var dictionary = new JsonDictionary(dict);
            return dictionary.Stringify();
        }
    }
}
