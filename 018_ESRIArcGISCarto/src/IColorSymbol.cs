// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Members must be declared in native vtable order if added, since InterfaceIsIUnknown
    /// dispatches purely by slot position after IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BAC032E4-C6F1-4449-83DB-E6C530E617DA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IColorSymbol
    {
    }
}
