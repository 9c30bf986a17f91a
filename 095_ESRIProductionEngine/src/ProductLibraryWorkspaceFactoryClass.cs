// Written from its callers; GUID generated here.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    // Class: ProductLibraryWorkspaceFactoryClass
    // Default interface: IProductLibraryWorkspaceFactory
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("74BA8B62-E350-4571-99A4-D8CEB12C641E")]
    public class ProductLibraryWorkspaceFactoryClass : ProductLibraryWorkspaceFactory, IProductLibraryWorkspaceFactory
    {
        /// <summary>
        /// Each query takes the workspace plus an owner name, except
        /// GetProductLibraryWorkspaceOwners, which lists the owners that can be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsProductLibraryWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);

        /// <summary>
        /// Owners come back as an IBSTRArray, one string per owner.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray GetProductLibraryWorkspaceOwners([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);

        /// <summary>
        /// IsUpToDate and GetProductLibraryWorkspaceStatus return enum values, so callers switch on
        /// productionWorkspaceVersionStatus or productionDataWorkspaceType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern productionWorkspaceVersionStatus IsUpToDate([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern productionDataWorkspaceType GetProductLibraryWorkspaceStatus([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        /// <summary>
        /// Explicit interface implementation: OpenFromWorkspace is callable only through an
        /// IProductLibraryWorkspaceFactory reference, not through the class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ESRI.Production.Engine.IProductLibrary ESRI.Production.Engine.IProductLibraryWorkspaceFactory.OpenFromWorkspace(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, string bstrOwner);
    }
}
