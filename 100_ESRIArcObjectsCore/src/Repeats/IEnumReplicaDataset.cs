/*
 * Declares a COM enumerator of IReplicaDataset objects with a Next and Reset pair. Its Guid binds
 * it to the native interface, and calls go through the vtable in declared order.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("8DCC9460-2F73-42F4-BC2A-50700B50FEF4")]
    public interface IEnumReplicaDataset {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReplicaDataset Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
