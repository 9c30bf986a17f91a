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
    /// COM interop type tied to SchematicAlgoBypassNodeClass. Writing new SchematicAlgoBypassNode()
    /// constructs that coclass, and callers work with the members inherited from
    /// ISchematicAlgoBypassNode, since none are added here.
    /// </summary>
    [ComImport, Guid("12C7ED3C-F552-45EE-AE8D-233B28190AEB"), CoClass(typeof(SchematicAlgoBypassNodeClass))]
    public interface SchematicAlgoBypassNode : ISchematicAlgoBypassNode
    {
    }
}
