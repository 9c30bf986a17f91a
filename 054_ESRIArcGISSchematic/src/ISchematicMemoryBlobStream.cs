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
    /// An empty IUnknown-based interface. Casting to it checks, through QueryInterface on this IID,
    /// whether the native object implements it, and throws if not.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("230CC13B-49B4-4C96-9D2F-C51C324B70E8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicMemoryBlobStream
    {
    }
}
