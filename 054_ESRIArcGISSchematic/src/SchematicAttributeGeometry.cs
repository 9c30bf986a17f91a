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
    /// Creates a SchematicAttributeGeometryClass through COM when code writes new
    /// SchematicAttributeGeometry(). It adds no members, so everything it offers comes from
    /// ISchematicAttributeGeometry.
    /// </summary>
    [ComImport, Guid("A304A38A-1432-4451-BCAA-EF7834B9A0B5"), CoClass(typeof(SchematicAttributeGeometryClass))]
    public interface SchematicAttributeGeometry : ISchematicAttributeGeometry
    {
    }
}
