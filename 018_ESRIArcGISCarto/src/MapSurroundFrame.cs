// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// CoClass attribute lets new MapSurroundFrame() construct MapSurroundFrameClass; the empty
    /// body means only IElement members are reachable through this type.
    /// </summary>
    [ComImport, Guid("BBE467CD-FDC3-4C20-8594-46F41E0BAF84"), CoClass(typeof(MapSurroundFrameClass))]
    public interface MapSurroundFrame : IElement
    {
    }
}
