// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// Read-only COM view of one database lock: the locked object's name and dataset type, the lock
    /// type and mode, the owner, a time, a session id and an IsOwnLock flag.
    /// IEnumDatabaseLockInfo.Next hands out these records.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F263B9BF-1BDA-4948-B10A-D370C8E0F3BC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatabaseLockInfo
    {
        string ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        esriDatasetType DatasetType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        esriSdeLockType LockType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        string LockOwner { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        esriSdeLockMode LockMode { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// LockTime is marshaled from a VARIANT into object, so callers must check its runtime type
        /// before converting it.
        /// </summary>
        object LockTime { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        int SessionID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        bool IsOwnLock { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
