/*
 * Declares two internal enums: shape type codes with explicit numeric values, and bit flags
 * choosing whether Z and M values are written.
 */
using System;

namespace ESRI.ArcGIS.Client.Utils
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue", Justification = "ESRI documented specifications.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "ESRI documented specifications.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Member", Justification = "Shape type names defined martial layout.")]
    enum ShapeType
    {
        /// <summary>
        /// Every value is set explicitly and does not follow declaration order, so converting to or
        /// from numbers depends on these values, not member positions; Null is zero, the default.
        /// </summary>
        Null = 0,
        Point = 1,
        PointM = 21,
        PointZM = 11,
        PointZ = 9,
        MultiPoint = 8,
        MultiPointM = 28,
        MultiPointZM = 18,
        MultiPointZ = 20,
        PolyLine = 3,
        PolyLineM = 23,
        PolyLineZM = 13,
        PolyLineZ = 10,
        Polygon = 5,
        PolygonM = 25,
        PolygonZM = 15,
        PolygonZ = 19,
        MultiPatchM = 31,
        MultiPatch = 32,
        /// <summary>
        /// Envelope is the only negative code.
        /// </summary>
        Envelope = -1
    }

    [Flags]
    enum ShapeWriterFlags
    {
        SkipZAndM = 0,
        WriteZ = 1,
        WriteM = 2,
        /// <summary>
        /// 1 + 2 gives 3, the same as WriteZ | WriteM, because the two bits do not overlap.
        /// </summary>
        WriteZAndM = WriteZ + WriteM
    }
}
