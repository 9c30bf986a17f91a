// Written from its callers.
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A point symbol drawn from an image: a file or URL (Source) or base64 image data, at a size,
    /// anchored at (OriginX, OriginY) of the image and shifted by the offsets.
    /// </summary>
    public class ImageFillSymbol : FillSymbol
    {
        public string DisplayName { get; set; }

        public string Source { get; set; }

        public string ImageData { get; set; }

        public double Size { get; set; }

        public double OffsetX { get; set; }

        public double OffsetY { get; set; }

        public double OriginX { get; set; }

        public double OriginY { get; set; }
    }
}
