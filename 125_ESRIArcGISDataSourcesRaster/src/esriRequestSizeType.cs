/*
 * Request size type values 1 to 3 under an interop Guid; 0, the type's default, names no member.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("551C9CE2-AA74-4E51-9BCB-73F982B5317A")]
    public enum esriRequestSizeType
    {
        esriRequestSizeTypePixels = 1,
        esriRequestSizeTypePixelSizeFactor = 2,
        esriRequestSizeTypePixelSize = 3
    }
}
