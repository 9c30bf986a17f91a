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
    /// Maps the new operator on this type to creating a SchematicAttributeScriptClass through COM.
    /// No members are added, so ISchematicAttributeScript defines everything callers can use.
    /// </summary>
    [ComImport, Guid("1CAA7A8C-1F5A-4CEF-AB0B-ACAE4251DA2C"), CoClass(typeof(SchematicAttributeScriptClass))]
    public interface SchematicAttributeScript : ISchematicAttributeScript
    {
    }
}
