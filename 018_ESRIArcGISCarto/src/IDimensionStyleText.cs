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
    /// Declares an IUnknown-based interface with no members, identified only by this GUID. Any
    /// member added must follow the COM object's vtable order, because slots are assigned by
    /// position.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6C7E60C9-B77B-4377-BA10-3025A9D1863B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionStyleText
    {
    }
}
