// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Any members added here take vtable slots after the three IUnknown ones, in the order
    /// written, so they must match the native layout.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3228882E-E2DF-4A21-AD17-B3B9BE5896A5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectConstruct
    {
    }
}
