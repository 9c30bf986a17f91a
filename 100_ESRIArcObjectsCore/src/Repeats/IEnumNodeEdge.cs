/*
 * Declares a COM enumerator over topology edges whose Next call yields an edge together with a
 * flag. Count and IsClockwise are read-only values from the same native object.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("5CEE64BE-56DC-11D5-9FEE-00C04F6BDD7F")]
    public interface IEnumNodeEdge {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// Both results come back through out parameters in one call, and atFrom uses the COM
        /// interop default bool marshaling, VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([MarshalAs(UnmanagedType.Interface)] out ITopologyEdge nextEdge, out bool atFrom);
        [DispId(0x60010002)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60010003)]
        bool IsClockwise {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
