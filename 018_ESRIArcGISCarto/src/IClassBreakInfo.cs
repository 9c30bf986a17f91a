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
    /// InterfaceIsIUnknown means calls bind through the vtable only, with no IDispatch slots; with
    /// no members declared, nothing can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1A97B0B9-415C-4C22-8F03-07B98F3B49B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IClassBreakInfo
    {
    }
}
