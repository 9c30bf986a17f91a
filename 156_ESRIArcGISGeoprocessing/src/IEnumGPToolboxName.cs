// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// IUnknown-based COM interface, so calls go through vtable slots in declaration order; Next
    /// must stay before Reset. Next returns one IGPToolboxName for each call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F1CE3A38-B6B6-4D48-ACC1-2BFD00B3AB6F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumGPToolboxName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPToolboxName Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
