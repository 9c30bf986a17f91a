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
    /// Maps new SchematicAttributeFunction() to creating a SchematicAttributeFunctionClass COM
    /// object. Because the interface is empty, only ISchematicAttributeFunction members are
    /// callable on it.
    /// </summary>
    [ComImport, Guid("712BCA25-7353-4DB5-A7B8-0D789D5FF474"), CoClass(typeof(SchematicAttributeFunctionClass))]
    public interface SchematicAttributeFunction : ISchematicAttributeFunction
    {
    }
}
