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
    /// Creates a SchematicDiagramClassClass through COM interop when code writes new
    /// SchematicDiagramClass(). No members are added, so ISchematicDiagramClass defines everything
    /// reachable on the object.
    /// </summary>
    [ComImport, Guid("038DBDF5-C8DA-4F03-BEA0-3DBEABB8777F"), CoClass(typeof(SchematicDiagramClassClass))]
    public interface SchematicDiagramClass : ISchematicDiagramClass
    {
    }
}
