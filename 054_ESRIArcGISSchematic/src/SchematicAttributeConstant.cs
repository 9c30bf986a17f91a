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
    /// Maps new SchematicAttributeConstant() to creating a SchematicAttributeConstantClass through
    /// COM. No members are declared here, so callers reach only those of
    /// ISchematicAttributeConstant.
    /// </summary>
    [ComImport, Guid("CD42D26F-E48F-46AC-9DC2-48987F5B67AC"), CoClass(typeof(SchematicAttributeConstantClass))]
    public interface SchematicAttributeConstant : ISchematicAttributeConstant
    {
    }
}
