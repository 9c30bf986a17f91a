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
    /// A COM-imported interface whose coclass is SchematicADOExtendedConnectionClass. Creating it
    /// with new yields an object seen only as IPersistStream, so through this type it can only be
    /// saved to or loaded from a stream.
    /// </summary>
    [ComImport, Guid("63211227-8480-4F1C-85B6-453383D49D7A"), CoClass(typeof(SchematicADOExtendedConnectionClass))]
    public interface SchematicADOExtendedConnection : IPersistStream
    {
    }
}
