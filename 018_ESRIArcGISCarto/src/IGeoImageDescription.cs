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
    /// Carries only a type identity for interop; code can test a COM object against it with is or
    /// as, which query the object for this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4D926A3A-B65B-4832-BB96-C0584055482A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeoImageDescription
    {
    }
}
