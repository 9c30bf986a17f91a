using System;
using System.Collections.Generic;
using System.Globalization;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Represents a map image associated with a spatial data requested from an image service or a geoprocessing service.
    /// </summary>
    public sealed class MapImage
    {
        internal MapImage()
        {
        }

        /// <summary>
        /// Gets the image URI.
        /// </summary>
        public Uri ImageUri { get; private set; }

        /// <summary>
        /// Gets the width of the image in pixels.
        /// </summary>
        public int Width { get; private set; }

        /// <summary>
        /// Gets the height of the image in pixels.
        /// </summary>
        public int Height { get; private set; }

        /// <summary>
        /// Gets the geographic extent of the image.
        /// </summary>
        public Envelope Extent { get; private set; }

        /// <summary>
        /// Gets the scale of the image.
        /// </summary>
        public double Scale { get; private set; }

        /// <summary>
        /// Gets the error that occurred while generating the MapImage. 
        /// If an error did not occur this value is null.
        /// </summary>
        public Exception Error { get; internal set; }

        /// <summary>
        /// This fills only the fields that are present. Missing keys leave them at zero or null, so
        /// callers must check ImageUri and Extent.
        /// </summary>
        internal static MapImage FromJsonDictionary(IDictionary<string, object> jsonDictionary)
        {
            if (jsonDictionary == null)
                return null;

            var mapImage = new MapImage();
            // HREF: URI
            if (jsonDictionary.ContainsKey("href"))
            {
                var u = jsonDictionary["href"] as string;
                // An empty or missing href leaves ImageUri null. A relative href would make the
                // Uri constructor throw.
                if (!string.IsNullOrEmpty(u)) mapImage.ImageUri = new Uri(u);
            }
            // WIDTH: double
            if (jsonDictionary.ContainsKey("width"))
                mapImage.Width = Convert.ToInt32(jsonDictionary["width"], CultureInfo.InvariantCulture);
            // HEIGHT: double
            if (jsonDictionary.ContainsKey("height"))
                mapImage.Height = Convert.ToInt32(jsonDictionary["height"], CultureInfo.InvariantCulture);

            // EXTENT
            if (jsonDictionary.ContainsKey("extent") &&
                jsonDictionary["extent"] is JsonDictionary)
            {
                // The extent is turned back into text so that Geometry.FromJson can parse it. A
                // geometry that is not an envelope gives a null Extent.
                var extentJson = (jsonDictionary["extent"] as JsonDictionary).Stringify();
                if (!string.IsNullOrEmpty(extentJson))
                    mapImage.Extent = Geometry.Geometry.FromJson(extentJson) as Envelope;
            }

            // SCALE: double
            if (jsonDictionary.ContainsKey("scale"))
                mapImage.Scale = Convert.ToDouble(jsonDictionary["scale"], CultureInfo.InvariantCulture); 

            return mapImage;
        }
    }
}
