/*
 * Declares a COM enumerator that yields IObject instances through Next and Reset. It carries only
 * the IUnknown interface type and no automation type-library flag.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3322EB49-7679-4EA0-A7BF-7404C01FF313")]
    public interface IEnumObject {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IObject Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
