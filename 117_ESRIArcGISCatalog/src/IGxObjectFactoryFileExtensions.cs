// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// GUID-only COM interface with no methods or properties. Casting to it checks support via
    /// QueryInterface and yields nothing further to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F037B5D0-4472-43B3-A5D9-3CDE7E0E57AA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxObjectFactoryFileExtensions
    {
    }
}
