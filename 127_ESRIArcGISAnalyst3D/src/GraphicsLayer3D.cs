// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Derives from the Carto ILayer, named in full. The CoClass attribute makes new
    /// GraphicsLayer3D() create GraphicsLayer3DClass, typed as a layer.
    /// </summary>
    [ComImport, Guid("0E4F6A1A-6A77-4609-BB7A-ED50AB85866C"), CoClass(typeof(GraphicsLayer3DClass))]
    public interface GraphicsLayer3D : ESRI.ArcGIS.Carto.ILayer
    {
    }
}
