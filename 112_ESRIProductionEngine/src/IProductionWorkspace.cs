// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares the COM contract, called through its IUnknown vtable, by which managed code drives
    /// a native object bound to a geodatabase workspace and an owner name. Initialize supplies that
    /// pair. CreateWorkspace, UpgradeWorkspace and RemoveWorkspace each take a workspace and owner
    /// again, plus an IGPMessages and ITrackCancel pair. The table, component-version and date
    /// calls take only a name or UID. Calls bind by vtable slot, so members must keep their
    /// declared order, and a failing HRESULT surfaces as a managed exception.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9FFEB72D-01B3-4FF1-9DA2-F3DEADE6B63A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionWorkspace
    {
        /// <summary>
        /// Marshaled as an interface pointer, so callers receive a runtime callable wrapper around
        /// the native workspace.
        /// </summary>
        IWorkspace Workspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// The marshaler converts the returned BSTR to a .NET string and frees the native copy.
        /// </summary>
        string CurrentOwner
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// Returned by value with no MarshalAs, so the managed tagCDBVersionData layout must match
        /// the native struct field for field.
        /// </summary>
        tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        ICDBToolVersionManager ToolVersionManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwnerName);
        /// <summary>
        /// The bool crosses as a COM VARIANT_BOOL under default interop rules, as do the other bool
        /// members here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsProductionWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        /// <summary>
        /// The configuration keywords travel as a BSTR. UpgradeWorkspace shares this parameter
        /// list, and RemoveWorkspace drops only the keywords.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool TableExists([In] [MarshalAs(UnmanagedType.BStr)] string sTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITable OpenTable([In] [MarshalAs(UnmanagedType.BStr)] string sTableName);
        /// <summary>
        /// Component versions are keyed by UID; the setter below takes the same struct by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagCDBVersionData GetComponentVersion([In] [MarshalAs(UnmanagedType.Interface)] UID pUID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetComponentVersion([In] [MarshalAs(UnmanagedType.Interface)] UID pUID, [In] tagCDBVersionData pVersion);
        /// <summary>
        /// Dates cross as BSTR strings, not DateTime values, so any parsing or formatting falls to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComponentLastModificationDate([In] [MarshalAs(UnmanagedType.Interface)] UID pUID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetComponentLastModificationDate([In] [MarshalAs(UnmanagedType.Interface)] UID pUID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrLastMod);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool blnRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        productionWorkspaceVersionStatus IsUpToDate([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        /// <summary>
        /// Declared after IsUpToDate, so its getter takes the last slot; moving it would shift the
        /// native binding.
        /// </summary>
        bool Editable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
    }
}
