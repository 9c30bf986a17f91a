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
    /// Creates a SchematicDAOOdbcDirectConnectionClass through COM interop when code writes new
    /// SchematicDAOOdbcDirectConnection(). Its body is empty, so only the inherited IPersistStream
    /// members are exposed.
    /// </summary>
    [ComImport, Guid("D76E4146-BD89-4CE0-9A57-525A38250F1F"), CoClass(typeof(SchematicDAOOdbcDirectConnectionClass))]
    public interface SchematicDAOOdbcDirectConnection : ESRI.ArcGIS.esriSystem.IPersistStream
    {
    }
}
