using System.Collections.Generic;
using System.Windows.Media;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The color map of an image service: the color of each pixel value.
    /// </summary>
    public sealed class ColorMapResult
    {
        internal ColorMapResult(IDictionary<int, Color> colorMap)
        {
            ColorMap = colorMap;
        }

        /// <summary>Gets the color of each pixel value.</summary>
        public IDictionary<int, Color> ColorMap { get; private set; }
    }
}
