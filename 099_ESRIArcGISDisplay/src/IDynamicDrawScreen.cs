// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members; holding or casting to it is all this type allows, and FOleAutomation
    /// marks it as Automation-compatible.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B1859009-C550-4854-98AB-0B6582B20999"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicDrawScreen
    {
    }
}
