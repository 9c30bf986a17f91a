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
    /// Through CoClass, new NgDiagrams() builds an NgDiagramsClass. Members come solely from
    /// INgDiagrams.
    /// </summary>
    [ComImport, Guid("A8EBB166-1DAF-458F-B25A-4AA6C07C4502"), CoClass(typeof(NgDiagramsClass))]
    public interface NgDiagrams : INgDiagrams
    {
    }
}
