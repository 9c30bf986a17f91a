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
    /// Lets new SchematicAttributeProperty() create a SchematicAttributePropertyClass through COM
    /// interop. The body is empty, so callers see only the members inherited from
    /// ISchematicAttributeProperty.
    /// </summary>
    [ComImport, Guid("72A51267-4CFF-424B-B6D6-FCC7DEF0B980"), CoClass(typeof(SchematicAttributePropertyClass))]
    public interface SchematicAttributeProperty : ISchematicAttributeProperty
    {
    }
}
