// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// COM interface whose only member, AllLocks, returns an IEnumDatabaseLockInfo that walks the
    /// lock records as IDatabaseLockInfo values.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("83A05A67-A264-4798-820B-AEC3A2D57555"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatabaseLocksInfo
    {
        IEnumDatabaseLockInfo AllLocks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
