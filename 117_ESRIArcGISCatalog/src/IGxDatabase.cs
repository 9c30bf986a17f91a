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
    /// Vtable-bound COM interface with one read-only Workspace property. Casting a COM object to it
    /// queries for this GUID, and reading Workspace calls the first slot after IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7CE1769A-2A25-4CF0-A211-3EEFF63E13A4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxDatabase
    {
        ESRI.ArcGIS.Geodatabase.IWorkspace Workspace { get; }
    }
}
