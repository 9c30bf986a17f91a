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
    /// Lets new NgNodes() create an NgNodesClass object through COM interop. This interface only
    /// carries identity attributes and inherits every member from INgNodes.
    /// </summary>
    [ComImport, Guid("816D509E-D238-42A4-A139-F48238C5DD04"), CoClass(typeof(NgNodesClass))]
    public interface NgNodes : INgNodes
    {
    }
}
