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
    /// Calling new SchematicAlgoReduceVertices() constructs SchematicAlgoReduceVerticesClass via
    /// COM interop. This interface declares no members of its own, so callers use only those
    /// inherited from ISchematicAlgoReduceVertices.
    /// </summary>
    [ComImport, Guid("22B310E7-A017-4C3A-A27D-350E2CB7E952"), CoClass(typeof(SchematicAlgoReduceVerticesClass))]
    public interface SchematicAlgoReduceVertices : ISchematicAlgoReduceVertices
    {
    }
}
