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
    /// Lets new SchematicAnalystSheet() create a SchematicAnalystSheetClass COM object. The result
    /// is used through ISchematicAlgorithmSheet members only, because this interface declares none
    /// of its own.
    /// </summary>
    [ComImport, Guid("7FD6C103-E4FC-4909-8A80-2B0D45827086"), CoClass(typeof(SchematicAnalystSheetClass))]
    public interface SchematicAnalystSheet : ISchematicAlgorithmSheet
    {
    }
}
