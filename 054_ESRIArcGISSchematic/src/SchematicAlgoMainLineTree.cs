// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// ComImport interface inheriting ISchematicAlgoMainLineTree, with
    /// SchematicAlgoMainLineTreeClass named as its coclass. Writing new SchematicAlgoMainLineTree()
    /// creates that object, and it is used only through the inherited members, since this
    /// declaration adds none.
    /// </summary>
    [ComImport, Guid("99E41733-029E-47C3-8093-9A34582D1B60"), CoClass(typeof(SchematicAlgoMainLineTreeClass))]
    public interface SchematicAlgoMainLineTree : ISchematicAlgoMainLineTree
    {
    }
}
