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
    /// Creates a SchematicGDBOleDBConnectionClass COM object when code writes new
    /// SchematicGDBOleDBConnection(). With an empty body, its visible members are exactly those of
    /// the esriSystem IPersistStream interface.
    /// </summary>
    [ComImport, Guid("F342FF6A-D4C6-4517-9947-D0487AC5E367"), CoClass(typeof(SchematicGDBOleDBConnectionClass))]
    public interface SchematicGDBOleDBConnection : ESRI.ArcGIS.esriSystem.IPersistStream
    {
    }
}
