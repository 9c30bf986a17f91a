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
    /// Typed as the Carto IActiveViewEvents interface. Through the CoClass attribute, new
    /// SceneGraph() instantiates SceneGraphClass.
    /// </summary>
    [ComImport, Guid("465E0EBE-F1E5-45A5-A2F8-230B5DFF34B0"), CoClass(typeof(SceneGraphClass))]
    public interface SceneGraph : ESRI.ArcGIS.Carto.IActiveViewEvents
    {
    }
}
