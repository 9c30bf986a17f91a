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
    /// Lets new SchematicDiagramName() create a SchematicDiagramNameClass COM object. The globally
    /// qualified esriSystem IName is its only surface, because this interface declares no members.
    /// </summary>
    [ComImport, Guid("EA8F06D2-EE5F-4A36-8BBD-C247B8C87B3B"), CoClass(typeof(SchematicDiagramNameClass))]
    public interface SchematicDiagramName : global::ESRI.ArcGIS.esriSystem.IName
    {
    }
}
