/*
 * Declares a COM enumerator over IProperty objects with batch-style calls. Next takes a requested
 * count and reports how many items were fetched, Skip advances, Reset rewinds and Clone hands back
 * a second enumerator through an out parameter.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("40A9E881-5533-11D0-98BE-00805F7CED21")]
    public interface IEnumProperty {
        /// <summary>
        /// pNumFetched returns the number of items the native call reports as fetched, which can
        /// differ from numRequested.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([In] int numRequested, [MarshalAs(UnmanagedType.Interface)] out IProperty props, out int pNumFetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] int numToSkip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumProperty ppEnum);
    }
}
