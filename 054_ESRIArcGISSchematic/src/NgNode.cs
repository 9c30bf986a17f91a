// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A COM-imported interface whose coclass is NgNodeClass, so new NgNode() creates that object.
    /// Callers work with it only through the members inherited from INgNode.
    /// </summary>
    [ComImport, Guid("24EE47A7-35CF-4FB6-9417-02DED1CACC99"), CoClass(typeof(NgNodeClass))]
    public interface NgNode : INgNode
    {
    }
}
