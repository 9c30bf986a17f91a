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
    /// Creates a SchematicAttributeAssociatedFieldClass when code writes new
    /// SchematicAttributeAssociatedField(). The interface is empty and inherits every member it
    /// offers from ISchematicAttributeAssociatedField.
    /// </summary>
    [ComImport, Guid("D4F654E3-C2A5-4DC3-AF96-B462F43ABB20"), CoClass(typeof(SchematicAttributeAssociatedFieldClass))]
    public interface SchematicAttributeAssociatedField : ISchematicAttributeAssociatedField
    {
    }
}
