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
    /// Inherits the empty ISimpleLine3DSymbol. The CoClass attribute lets new SimpleLine3DSymbol()
    /// create a SimpleLine3DSymbolClass instance.
    /// </summary>
    [ComImport, Guid("1CBF4C6D-F214-4F3D-8B0D-31B1B1EFAFAB"), CoClass(typeof(SimpleLine3DSymbolClass))]
    public interface SimpleLine3DSymbol : ESRI.ArcGIS.Analyst3D.ISimpleLine3DSymbol
    {
    }
}
