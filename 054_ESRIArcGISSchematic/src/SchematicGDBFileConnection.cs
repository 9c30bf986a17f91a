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
    /// Lets new SchematicGDBFileConnection() create a SchematicGDBFileConnectionClass through COM
    /// interop. The interface adds no members, so the object is used only through the inherited
    /// esriSystem IPersistStream members.
    /// </summary>
    [ComImport, Guid("1CAD105D-6C70-49FF-84D8-4450C90FEA0C"), CoClass(typeof(SchematicGDBFileConnectionClass))]
    public interface SchematicGDBFileConnection : ESRI.ArcGIS.esriSystem.IPersistStream
    {
    }
}
