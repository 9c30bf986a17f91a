// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members, so through this type a caller can only hold the object or cast it,
    /// which runs QueryInterface with this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2D45D9A0-4F9D-4C89-8530-7AE6CCF31A2D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicCompoundMarker
    {
    }
}
