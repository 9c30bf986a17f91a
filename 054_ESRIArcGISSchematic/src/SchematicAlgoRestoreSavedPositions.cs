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
    /// Creates a SchematicAlgoRestoreSavedPositionsClass through COM when code writes new
    /// SchematicAlgoRestoreSavedPositions(), by way of the CoClass attribute. It adds no members,
    /// so callers see only ISchematicAlgoRestoreSavedPositions.
    /// </summary>
    [ComImport, Guid("04B75223-9389-4787-83E9-614BDECBABFE"), CoClass(typeof(SchematicAlgoRestoreSavedPositionsClass))]
    public interface SchematicAlgoRestoreSavedPositions : ISchematicAlgoRestoreSavedPositions
    {
    }
}
