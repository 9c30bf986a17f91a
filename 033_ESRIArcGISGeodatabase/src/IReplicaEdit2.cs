/*
 * Declares a COM interface that extends IReplicaEdit with write-only setters for replica fields
 * and an Init method that takes another IReplica. Every member is InternalCall, so no managed body
 * runs and the runtime forwards each call to the COM object through its vtable. Because the
 * interface is IUnknown-based, the order of the declarations fixes the vtable slots, so it must
 * not change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The runtime passes this GUID to QueryInterface whenever a COM object is cast to this
    /// interface, so it must stay exactly as given.
    /// </summary>
    [Guid("E4F414D0-398A-47B8-8176-DAA6860CDD77")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IReplicaEdit2 : IReplicaEdit
    {
        /// <summary>
        /// No getter is declared, so through this interface these values can only be written, not
        /// read back.
        /// </summary>
        [DispId(0x60010000)]
        int ReplicaID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(0x60010001)]
        string Name
        {
            // BStr marshaling turns the .NET string into a COM BSTR for the call; the other string
            // setters work the same way.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }
        [DispId(0x60010002)]
        string Owner
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }
        [DispId(0x60010003)]
        string Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0x60010004)]
        int ParentID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(0x60010005)]
        double ReplicaDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(0x60010006)]
        string ReplicaGuid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }
        [DispId(0x60010007)]
        IReplicaDescription Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(0x60010008)]
        IWorkspaceName ConnectionInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(0x60010009)]
        esriReplicaType ReplicaRole
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(0x6001000a)]
        IEnumReplicaDataset ReplicaDatasets
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In]
            set;
        }
        /// <summary>
        /// The other replica travels as a COM interface pointer, marshaled with
        /// UnmanagedType.Interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IReplica otherReplica);
    }
}
