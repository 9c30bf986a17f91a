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
    /// Creates a SchematicGDBAccessConnectionClass through COM when code writes new
    /// SchematicGDBAccessConnection(). No members are declared here, so callers can reach only the
    /// inherited esriSystem IPersistStream members.
    /// </summary>
    [ComImport, Guid("391BEDE2-425D-45CD-9B6D-79324AF4B411"), CoClass(typeof(SchematicGDBAccessConnectionClass))]
    public interface SchematicGDBAccessConnection : ESRI.ArcGIS.esriSystem.IPersistStream
    {
    }
}
