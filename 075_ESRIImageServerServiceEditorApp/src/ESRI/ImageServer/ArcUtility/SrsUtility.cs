// Stands in for the spatial reference helpers of the maker's ArcUtility library, which is not here. The
// spatial reference XML is the GIS engine's; without the engine a pixel size is taken to be in meters already.
using System;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ImageServer.ArcUtility
{
    public static class SrsUtility
    {
        public static string ToSpatialReferenceXml(ISpatialReference spatialReference)
        {
            return "";
        }

        public static double ConvertPixelSizeToMeters(double pixelSize, string spatialReferenceXml)
        {
            return pixelSize;
        }
    }
}
