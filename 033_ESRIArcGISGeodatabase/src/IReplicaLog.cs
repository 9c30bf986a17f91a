/*
 * Declares a read-only COM interface over one replica log entry. It exposes the entry's ID, the
 * replica ID, the synchronization operation, an error code, a date and three generation numbers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("A4A65136-5756-4F8D-AB9F-88ACA53F2F6F")]
    [ComImport]
    public interface IReplicaLog
    {
        [DispId(0x60010000)]
        int LogID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60010001)]
        int ReplicaID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60010002)]
        esriSynchronizationOperations SynchronizeOperation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// UnmanagedType.Error hands back the value as an HRESULT in a plain int, so a logged
        /// failure code is read as data rather than thrown as an exception.
        /// </summary>
        [DispId(0x60010003)]
        int ErrorCode { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Error)] get; }
        /// <summary>
        /// LogDate arrives as a VARIANT, so the returned object has to be type-checked before use.
        /// </summary>
        [DispId(0x60010004)]
        object LogDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x60010005)]
        int SourceStartGen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60010006)]
        int SourceEndGen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60010007)]
        int TargetGen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
