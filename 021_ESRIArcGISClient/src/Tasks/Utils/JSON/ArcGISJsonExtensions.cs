using System.Windows.Media;

namespace ESRI.ArcGIS.Client.Tasks.Utils.JSON
{
    /// <summary>
    /// Extension forms of the unit and color conversions.
    /// </summary>
    internal static class ArcGISJsonExtensions
    {
        /// <summary>
        /// Screen pixels to points.
        /// </summary>
        public static double FromPixelsToPoints(this double pixels)
        {
            return ArcGISJsonWriter.FromPixelsToPoints(pixels);
        }

        /// <summary>
        /// A solid brush as the REST color array.
        /// </summary>
        public static object[] BrushToJsonColor(this Brush brush)
        {
            return ArcGISJsonWriter.BrushToJsonColor(brush);
        }
    }
}
