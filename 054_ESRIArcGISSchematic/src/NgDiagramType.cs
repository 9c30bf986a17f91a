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
    /// CoClass makes a new expression here create NgDiagramTypeClass. Every callable member comes
    /// from INgDiagramType, with nothing added.
    /// </summary>
    [ComImport, Guid("EAF6160E-E532-4B16-ADF0-98C21241DED8"), CoClass(typeof(NgDiagramTypeClass))]
    public interface NgDiagramType : INgDiagramType
    {
    }
}
