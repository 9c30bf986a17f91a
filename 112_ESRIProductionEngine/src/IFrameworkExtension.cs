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
    /// Gives managed code a route from one COM object to the production library, the data
    /// repository, the data manager and the application properties, each read through a get-only
    /// property. It also returns a production database chosen by workspace name, by open workspace,
    /// or by workspace plus owner string. Every member is a COM call bound by vtable position, with
    /// interfaces marshaled as interface pointers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FB4AAEAE-9EB4-4988-AD30-98FE015E3D45"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFrameworkExtension
    {
        IProductLibrary ProductLibrary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Returns the same IProductionDatabase type as the three lookup methods below.
        /// </summary>
        IProductionDatabase DataRepository
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        IProductionDataManager ProductionDataManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        IProductionAppProperties ApplicationProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProductionDatabase GetProductionDatabaseByWorkspaceName([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName ipWorkspaceName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProductionDatabase GetProductionDatabaseByWorkspace([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        /// <summary>
        /// The owner is marshaled as a BSTR alongside the workspace; this is the only lookup here
        /// that takes more than one input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProductionDatabase GetProductionDatabaseByWorkspaceAndOwner([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string strOwner);
    }
}
