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
    /// Maps new SchematicAlgoSpatialDispatch() to creating a SchematicAlgoSpatialDispatchClass COM
    /// object. The empty body means that callers reach only the members inherited from
    /// ISchematicAlgoSpatialDispatch.
    /// </summary>
    [ComImport, Guid("52557A53-FC65-4743-AB5B-35B72A149B3E"), CoClass(typeof(SchematicAlgoSpatialDispatchClass))]
    public interface SchematicAlgoSpatialDispatch : ISchematicAlgoSpatialDispatch
    {
    }
}
