// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Accesses a geodatabase version through vtable calls: its locks and info, its editable name,
    /// description and access level, plus creating another version from it, refreshing and a parent
    /// check. Each property accessor takes its own slot, get before set, in declaration order, so
    /// member order must match the COM interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4DAB6CD7-B1B7-46E6-973F-3334954CE3E4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersion
    {
        [DispId(1610678272)]
        IEnumLockInfo VersionLocks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678273)]
        IVersionInfo VersionInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678274)]
        string VersionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1610678276)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1610678278)]
        esriVersionAccess Access { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }

        /// <summary>
        /// Creates a version named newName and returns it as an IVersion reference; a failing
        /// HRESULT from the COM side surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IVersion CreateVersion([In, MarshalAs(UnmanagedType.BStr)] string newName);
        /// <summary>
        /// Takes no arguments and returns nothing, so its only visible outcome is an exception when
        /// the COM call fails.
        /// </summary>
        void RefreshVersion();
        /// <summary>
        /// The bool is the COM out-value, not the HRESULT, because the signature is not preserved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasParent();
    }
}
