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
    /// Maps new SchematicGDBSdeConnection() to creating a SchematicGDBSdeConnectionClass through
    /// COM. It declares no members, so only IPersistStream, resolved through the esriSystem using
    /// directive, is exposed.
    /// </summary>
    [ComImport, Guid("CEC541BA-AC7A-48FC-A3B6-891690CA0EE1"), CoClass(typeof(SchematicGDBSdeConnectionClass))]
    public interface SchematicGDBSdeConnection : IPersistStream
    {
    }
}
