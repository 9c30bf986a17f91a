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
    /// Lets new SchematicNode() create a SchematicNodeClass COM object. The interface declares
    /// nothing itself, so the object is used only through the fully qualified ISchematicFeature
    /// members.
    /// </summary>
    [ComImport, Guid("55384BCD-5A81-4769-AE1F-33F5C85C4641"), CoClass(typeof(SchematicNodeClass))]
    public interface SchematicNode : ESRI.ArcGIS.Schematic.ISchematicFeature
    {
    }
}
