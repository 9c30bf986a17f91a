// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// This interface has no members and adds no vtable slots past IUnknown; its only use is a cast
    /// that queries the COM object for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9322F658-67C9-432C-A4D2-45F9B54A8FC1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxFilterInfo
    {
    }
}
