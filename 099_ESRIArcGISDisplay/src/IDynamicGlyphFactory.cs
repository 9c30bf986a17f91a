// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Has no members of its own; IDynamicDisplay2.DynamicGlyphFactory returns an object typed as
    /// this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3278B820-826E-429D-BD59-16FAB3F5D0FD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicGlyphFactory
    {
    }
}
