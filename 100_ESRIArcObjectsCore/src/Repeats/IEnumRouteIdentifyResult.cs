/*
 * Declares a COM enumerator of route identification results, with Count for the total and Reset to
 * rewind.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("EAFFBC00-54CE-4DAA-A8F4-B7EA046E5D9F")]
    public interface IEnumRouteIdentifyResult {
        [DispId(0x60010000)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Each Next call returns a pair through two out parameters, a route location and a route
        /// feature, both marshaled as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([MarshalAs(UnmanagedType.Interface)] out IRouteLocation Location, [MarshalAs(UnmanagedType.Interface)] out IFeature route);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
