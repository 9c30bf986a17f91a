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
    /// Creates a SchematicAttributeFieldClass through COM interop when code writes new
    /// SchematicAttributeField(). The empty body leaves ISchematicAttributeField as the only
    /// surface callers can use.
    /// </summary>
    [ComImport, Guid("C044959C-901B-4580-9B54-B380300D8249"), CoClass(typeof(SchematicAttributeFieldClass))]
    public interface SchematicAttributeField : ISchematicAttributeField
    {
    }
}
