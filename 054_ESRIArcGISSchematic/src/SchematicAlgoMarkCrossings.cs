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
    /// A COM-imported interface whose CoClass attribute points to SchematicAlgoMarkCrossingsClass.
    /// Calling new SchematicAlgoMarkCrossings() therefore instantiates that class and casts it
    /// here, exposing exactly the members inherited from ISchematicAlgoMarkCrossings.
    /// </summary>
    [ComImport, Guid("EAB685F4-CE18-4735-B91A-7690D072C558"), CoClass(typeof(SchematicAlgoMarkCrossingsClass))]
    public interface SchematicAlgoMarkCrossings : ISchematicAlgoMarkCrossings
    {
    }
}
