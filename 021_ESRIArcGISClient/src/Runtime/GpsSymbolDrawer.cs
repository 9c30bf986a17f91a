/*
 * Builds the JSON for the GPS location symbol from two embedded JSON templates and four embedded
 * PNG images. All of these are loaded once into static fields, with the images held as Base64
 * text. The symbol is read dynamically for its Course, Speed and Size, and the placeholder tokens
 * in the chosen template are replaced with the computed size, rotation and image data.
 */
using System;
using System.Globalization;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.Runtime
{
    /// <summary>
    /// Builds the JSON description of the GPS location symbol.
    /// </summary>
    public class GpsSymbolDrawer
    {
        private static readonly string jsonArrow = System.Reflection.Assembly.GetExecutingAssembly().ReadResourceString(
            "ESRI.ArcGIS.Client.Runtime.NativeGPSGraphics.GpsCimArrow.json");

        private static readonly string jsonNoArrow = System.Reflection.Assembly.GetExecutingAssembly().ReadResourceString(
             "ESRI.ArcGIS.Client.Runtime.NativeGPSGraphics.GpsCimNoArrow.json");

        /// <summary>
        /// Images are kept as Base64 text so they can be put straight into the JSON templates.
        /// </summary>
        private static readonly string circle20Png = Convert.ToBase64String(System.Reflection.Assembly.GetExecutingAssembly().ReadResourceBytes(
            "ESRI.ArcGIS.Client.Runtime.NativeGPSGraphics.gps_circle_20.png"));

        private static readonly string arrow20Png = Convert.ToBase64String(System.Reflection.Assembly.GetExecutingAssembly().ReadResourceBytes(
            "ESRI.ArcGIS.Client.Runtime.NativeGPSGraphics.gps_arrow_20.png"));

        private static readonly string circle30Png = Convert.ToBase64String(System.Reflection.Assembly.GetExecutingAssembly().ReadResourceBytes(
            "ESRI.ArcGIS.Client.Runtime.NativeGPSGraphics.gps_circle_30.png"));

        private static readonly string arrow30Png = Convert.ToBase64String(System.Reflection.Assembly.GetExecutingAssembly().ReadResourceBytes(
            "ESRI.ArcGIS.Client.Runtime.NativeGPSGraphics.gps_arrow_30.png"));

        /// <summary>
        /// Generates JSON for locator depending on symbol configuration.
        /// </summary>
        /// <param name="symbol">Locator graphic symbol.</param>
        /// <returns>JSON string</returns>
        public static string GenerateGpsSymbolJson(Symbol symbol)
        {
            // Because access is dynamic, the symbol's runtime type must expose Course, Speed and
            // Size, or binding fails at run time.
            dynamic symb = symbol;
            var course = (double) symb.Course;
            var speed = (double)symb.Speed;
            var isCircle = symb.Size == 20;
            var circlePng = isCircle ? circle20Png : circle30Png;
            var arrowPng = symb.Size == 20 ? arrow20Png : arrow30Png;
            // Any Size other than 20 falls back to the 30 images and size. The padding of 10 then
            // gives 30 or 40; for example, Size 20 becomes 30 before it is passed to
            // FromPixelsToPoints.
            var size = symb.Size == 20 ? 20 : 30;
            size += 10;
            // A speed of 1 or more uses the arrow template rotated by the negated course, so
            // course 90 gives ROTATION -90. Slower speeds use the template that has only the
            // circle.
            return speed >= 1 ? 
                jsonArrow.Replace("SIZE", ArcGISJsonWriter.FromPixelsToPoints(size).ToString(CultureInfo.InvariantCulture))
                             .Replace("ROTATION", ((-course)).ToString(CultureInfo.InvariantCulture))
                             .Replace("CIRCLEBYTES", circlePng)
                             .Replace("ARROWBYTES", arrowPng) :
                jsonNoArrow.Replace("SIZE", ArcGISJsonWriter.FromPixelsToPoints(size).ToString(CultureInfo.InvariantCulture))
                             .Replace("CIRCLEBYTES", circlePng);
        }
    }
}
