/*
 * Parses a color map JSON response into a read-only lookup from pixel value to an opaque color.
 * FromJson wraps the text in a JsonDictionary and hands it to FromJsonDictionary, which reads the
 * "colormap" array of value, red, green, blue entries and wraps the result so callers cannot
 * change it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>Class containing the result of a color map for a given ImageServiceLayer.</summary>
    public sealed class ColorMapResult
    {
        private ColorMapResult() { }

        /// <summary>Gets a dictionary of pixel values to color.</summary>
        public IReadOnlyDictionary<int, Color> ColorMap { get; private set; }

        internal static ColorMapResult FromJson(string json)
        {
            var dict = new Internal.JsonDictionary(json);
            return FromJsonDictionary(dict);
        }

        internal static ColorMapResult FromJsonDictionary(IDictionary<string, object> dict)
        {
            // Stays null, and is returned as null, when the dictionary is null, has no "colormap"
            // key, or that key's value is not an enumerable.
            ColorMapResult result = null;
            if (dict != null && dict.ContainsKey("colormap"))
            {
                var colorMap = dict["colormap"] as IEnumerable<object>;
                if (colorMap != null)
                {
                    var newColorMap = new Dictionary<int, Color>();
                    foreach (IList<object> item in colorMap)
                    {
                        // Each entry is read by position as value, red, green, blue, so [7, 255,
                        // 0, 0] maps pixel value 7 to opaque red; alpha is fixed at 255 because no
                        // alpha is read.
                        int key = Convert.ToInt32(item[0]);
                        Color color = new Color
                        {
                            A = 255,
                            R = Convert.ToByte(item[1]),
                            G = Convert.ToByte(item[2]),
                            B = Convert.ToByte(item[3])
                        };

                        // Add throws on a repeated pixel value, so one duplicate entry fails the
                        // whole parse.
                        newColorMap.Add(key, color);
                    }

                    result = new ColorMapResult { ColorMap = new ReadOnlyDictionary<int, Color>(newColorMap) };
                }
            }
            return result;
        }
    }
}
