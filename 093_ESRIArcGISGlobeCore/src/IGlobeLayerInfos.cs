// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Names a COM interface by Guid with IUnknown as its only base. Casting an object to it
    /// succeeds only if QueryInterface accepts that ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F2EDDB38-0D2D-405F-9AA3-85C259822DF1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeLayerInfos
    {
    }
}
