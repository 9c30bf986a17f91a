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
    /// Lets code create a SchematicAttributeStaticClass with new SchematicAttributeStatic(). The
    /// interface is empty, so the object is reached only through members inherited from
    /// ISchematicAttributeStatic.
    /// </summary>
    [ComImport, Guid("1FD7C177-5F25-4C3C-ADD3-826BC8197FD9"), CoClass(typeof(SchematicAttributeStaticClass))]
    public interface SchematicAttributeStatic : ISchematicAttributeStatic
    {
    }
}
