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
    /// Adds nothing to IMarker3DSymbol. The CoClass attribute makes new Marker3DSymbol() construct
    /// a Marker3DSymbolClass behind this interface.
    /// </summary>
    [ComImport, Guid("E7DC0325-3340-4BA1-B812-EE216C5BD447"), CoClass(typeof(Marker3DSymbolClass))]
    public interface Marker3DSymbol : IMarker3DSymbol
    {
    }
}
