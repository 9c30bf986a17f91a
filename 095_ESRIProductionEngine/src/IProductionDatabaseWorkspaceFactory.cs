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
    /// The interface is bound by its Guid and by vtable slot in declaration order, not by name.
    /// Reordering, inserting or removing a member shifts every later slot and sends calls to the
    /// wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F804BDC7-90FA-4AA4-9619-D71A2651C0B5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionDatabaseWorkspaceFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsProductionDatabaseWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBSTRArray GetProductionDatabaseWorkspaceOwners([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProductionDatabase OpenFromWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        /// <summary>
        /// This method opens from a file path rather than an IWorkspace. Both strings are marshaled
        /// as BSTR, so a null .NET string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProductionDatabase OpenFromFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFile, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        [MethodImpl(MethodImplOptions.InternalCall)]
        productionWorkspaceVersionStatus IsUpToDate([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        /// <summary>
        /// Creation and upgrade take the same five arguments in the same order. A failing HRESULT
        /// from either is raised as an exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProductionDatabase CreateProductionDatabaseWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] string bstrKeywords, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeProductionDatabaseWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] string bstrKeywords, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// This is the only member here with no parameters, so it needs neither a workspace nor a
        /// file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProductionDatabase CreateEmptyProductionDatabase();
        /// <summary>
        /// The type query and the status query both return productionDataWorkspaceType, but only
        /// the status query takes an owner name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        productionDataWorkspaceType GetProductionDatabaseWorkspaceType([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        productionDataWorkspaceType GetProductionDatabaseWorkspaceStatus([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
    }
}
