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
    /// new NgDiagram() creates NgDiagramClass through CoClass. The empty body leaves INgDiagram as
    /// the only source of members.
    /// </summary>
    [ComImport, Guid("D58DE2C4-65C9-473D-A7CB-F2EFF7C3A142"), CoClass(typeof(NgDiagramClass))]
    public interface NgDiagram : INgDiagram
    {
    }
}
