/*
 * Declares the COM enumerator contract for table rows: managed code pulls IRow objects one at a
 * time through Next, rewinds with Reset and reads Count, and the runtime forwards each call
 * through the native object's vtable.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcGIS.esriSystem.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("014EE840-A498-11D1-846B-0000F875B9C6")]
    public interface IEnumRow {
        [DispId(0x60010000)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRow Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
