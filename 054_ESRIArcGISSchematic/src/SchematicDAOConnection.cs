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
    /// Lets code instantiate SchematicDAOConnectionClass with new SchematicDAOConnection(). The
    /// interface adds nothing, so the object is reached only through the esriSystem IPersistStream
    /// members it inherits.
    /// </summary>
    [ComImport, Guid("BD565EB8-8F52-4C77-A611-9CAFD10FD141"), CoClass(typeof(SchematicDAOConnectionClass))]
    public interface SchematicDAOConnection : ESRI.ArcGIS.esriSystem.IPersistStream
    {
    }
}
