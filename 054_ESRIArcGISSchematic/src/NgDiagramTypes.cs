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
    /// The CoClass attribute maps new NgDiagramTypes() to NgDiagramTypesClass. The interface
    /// inherits all its members from INgDiagramTypes.
    /// </summary>
    [ComImport, Guid("2A174B6C-BBFE-429F-A859-72A1E5BE5BC7"), CoClass(typeof(NgDiagramTypesClass))]
    public interface NgDiagramTypes : INgDiagramTypes
    {
    }
}
