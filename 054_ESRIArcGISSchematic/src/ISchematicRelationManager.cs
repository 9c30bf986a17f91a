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
    /// This is the type returned by ISchematicInMemoryFeature.SchematicRelationManager, yet it
    /// declares no members. Casting to it calls QueryInterface with this IID and throws if
    /// unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("606672EC-4C22-461C-8A6C-99E3939F90B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicRelationManager
    {
    }
}
