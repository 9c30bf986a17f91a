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
    /// Creates a SchematicAttributeQueryClass COM object when code writes new
    /// SchematicAttributeQuery(). It declares nothing itself and exposes exactly the members of
    /// ISchematicAttributeQuery.
    /// </summary>
    [ComImport, Guid("047036B3-149F-4113-9CBD-FCE807ADED27"), CoClass(typeof(SchematicAttributeQueryClass))]
    public interface SchematicAttributeQuery : ISchematicAttributeQuery
    {
    }
}
