using System.IO;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Writes a geometry in the shape binary form the native renderer reads.
    /// </summary>
    internal static class ShapeBinaryExtensions
    {
        public static void WriteShapeBinary(this Geometry.Geometry geometry, BinaryWriter writer, ShapeWriterFlags flags)
        {
            new ShapeBinaryWriter(writer, flags).WriteShapeBinary(geometry);
        }
    }
}
