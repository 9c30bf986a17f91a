/*
 * Declares a COM interface, bound by its Guid, that checks a workspace against tool versions and
 * can then upgrade it. Compare returns a cdbVOCompare result and writes a count through the out
 * parameter iUpgradeCount. Upgrade takes the same workspace, version manager and flag, adds an
 * ITrackCancel, and returns a cdbUpgradeError.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8993F727-E178-4D4D-85D1-81684EFE28D1"), ComImport]
    public interface ICDBUpgrade
    {
        /// <summary>
        /// Compare must stay declared before Upgrade, because an IUnknown-based imported interface
        /// binds each member to a native vtable slot by its declaration order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare Compare(
            [MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, 
            [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, 
            [In] bool bIsCKB, 
            out uint iUpgradeCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
