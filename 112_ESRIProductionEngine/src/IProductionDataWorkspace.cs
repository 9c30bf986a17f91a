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
    /// Read-only description of one data workspace with eight getters in vtable order, from Name to
    /// SupportedSolutions; inserting a member anywhere but the end shifts later slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("77AADF0E-DB7B-427A-BF80-C8C587DC4F9B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionDataWorkspace
    {
        string Name
        {
            [return: MarshalAsAttribute(UnmanagedType.BStr)] get;
        }
        int RefCount
        {
            get;
        }
        productionDataWorkspaceType WorkspaceType
        {
            get;
        }
        IWorkspaceName WorkspaceName
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Workspace yields the IWorkspace type that
        /// IProductionDataManager.GetProductionDatabaseByWorkspace accepts, and WorkspaceName the
        /// IWorkspaceName type that the symbology storage manager takes.
        /// </summary>
        IWorkspace Workspace
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
        }
        string Owner
        {
            [return: MarshalAsAttribute(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// A bool with no MarshalAs crosses a COM interface as a two-byte VARIANT_BOOL, so the
        /// native getter must return that type.
        /// </summary>
        bool IsPersistent
        {
            get;
        }
        /// <summary>
        /// Returned as an IBSTRArray, so a caller reads the strings by index through that
        /// esriSystem interface.
        /// </summary>
        IBSTRArray SupportedSolutions
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
        }
    }
}
