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
    /// Vtable-bound storage interface for views, specifications and their settings, with thirty-six
    /// methods whose declared order is their slot order; the last seven carry the names of IClone
    /// and persistence members but are reached here at this interface's own slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C1C91E9F-B440-468D-82A1-F338ECBE0A38"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionSymbologyStorageManager
    {
        /// <summary>
        /// Load and Save both take an IVariantStream and share names with IPersistStream members,
        /// yet here they bind to this interface's first two slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream pStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream pStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPSViews GetViews([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName pWorkspaceName);
        /// <summary>
        /// bWithRules is an int, not a bool, so it crosses as a four-byte integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPSSpecifications GetSpecifications([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName pWorkspaceName, [In] int bWithRules);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveView([In] [MarshalAs(UnmanagedType.Interface)] IPSView pview);
        /// <summary>
        /// lType is a plain int, and no enum in this signature limits its values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSpecification([In] [MarshalAs(UnmanagedType.Interface)] IPSSpecification pVS, [In] int lType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSpecificationDescription([In] [MarshalAs(UnmanagedType.Interface)] IPSSpecification pVS);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteView([In] [MarshalAs(UnmanagedType.Interface)] IPSView pview);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteSpecification([In] [MarshalAs(UnmanagedType.Interface)] IPSSpecification pVS);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetViews();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetSpecification();
        /// <summary>
        /// Get and set are keyed by LayerName, both as BSTRs, and the getter returns the
        /// representation name as a new BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentRepresentationName([In] [MarshalAs(UnmanagedType.BStr)] string LayerName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCurrentRepresentationName([In] [MarshalAs(UnmanagedType.BStr)] string LayerName, [In] [MarshalAs(UnmanagedType.BStr)] string repName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadInfo();
        /// <summary>
        /// pSet crosses as a bare IUnknown, so any COM object is accepted; setType is what tells
        /// both sides how to read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveUISettings([In] vvsUISettingsType setType, [In] [MarshalAs(UnmanagedType.IUnknown)] object pSet);
        /// <summary>
        /// Comes back as an IUnknown wrapped in object, so the caller casts it to the interface
        /// that matches the setType it passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object LoadUISettings([In] vvsUISettingsType setType);
        /// <summary>
        /// bool results with no MarshalAs cross as VARIANT_BOOL, the COM interface default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckViewsLocation([In] [MarshalAs(UnmanagedType.BStr)] string Location);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckSpecificationsLocation([In] [MarshalAs(UnmanagedType.BStr)] string Location);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsCKB([In] [MarshalAs(UnmanagedType.BStr)] string specName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsViewsKBEditable();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSpecificationsKBEditable();
        /// <summary>
        /// Lock and unlock for the VSs workspace form a pair taking the same IWorkspaceName; the
        /// views workspace has its own pair further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockVSsWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockVSsWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn);
        /// <summary>
        /// Both flags come back through out parameters from one call, with no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSpecificationsWorkspaceEditStatus([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn, out bool bEditable, out bool bLocked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockViewsWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockViewsWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetViewsWorkspaceEditStatus([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn, out bool bEditable, out bool bLocked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clean();
        /// <summary>
        /// Clone, Assign, IsEqual and IsIdentical match IClone by name and signature but go through
        /// this interface's slots; casting to IClone would QueryInterface and use that interface's
        /// own vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Fills the Guid through an out parameter rather than returning it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(out Guid pClassID);
        /// <summary>
        /// Declared void, so the call yields no value; only a failing HRESULT reaches the caller,
        /// as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsDirty();
        /// <summary>
        /// The size comes back in the esriSystem _ULARGE_INTEGER struct through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
