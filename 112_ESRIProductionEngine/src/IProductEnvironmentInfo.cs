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
    /// Read-only description of a product environment: its name, workspace type and name, owner,
    /// and the supported and installed solution lists.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6A8F1D48-5F72-4F7B-A30F-9CA5D3341965"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductEnvironmentInfo
    {
        string Name
        {
            [return: MarshalAsAttribute(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// An enum return crosses the COM boundary as its underlying integer value.
        /// </summary>
        productionDataWorkspaceType WorkspaceType
        {
            get;
        }
        /// <summary>
        /// Returns an IWorkspaceName, not an open IWorkspace.
        /// </summary>
        IWorkspaceName WorkspaceName
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
        }
        string OwnerName
        {
            [return: MarshalAsAttribute(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// Both solution lists come back as IBSTRArray wrappers rather than managed string arrays.
        /// </summary>
        IBSTRArray SupportedSolutions
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
        }
        IBSTRArray InstalledSolutions
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
        }
    }
}
