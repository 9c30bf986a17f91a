// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The runtime finds this interface on the native object by the Guid, through QueryInterface.
    /// It calls members by vtable slot in declaration order, with no IDispatch. Changing the Guid
    /// makes casts throw InvalidCastException, and reordering members calls the wrong native
    /// method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CB50C519-2E82-4DA5-86EB-9178EEBB5FB8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductLibraryWorkspaceFactory
    {
        /// <summary>
        /// The owner name is passed as a BSTR next to the workspace. The bool is the native retval,
        /// and a failing HRESULT is thrown as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsProductLibraryWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBSTRArray GetProductLibraryWorkspaceOwners([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        productionWorkspaceVersionStatus IsUpToDate([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        [MethodImpl(MethodImplOptions.InternalCall)]
        productionDataWorkspaceType GetProductLibraryWorkspaceStatus([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        /// <summary>
        /// This member has no MethodImpl attribute, but it is still called through COM interop like
        /// the members before it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IProductLibrary OpenFromWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner);
    }
}
