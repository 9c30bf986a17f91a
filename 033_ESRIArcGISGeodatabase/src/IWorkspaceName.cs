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
    /// Gives COM access to a workspace's path, factory ProgID, browse name and connection
    /// properties, which can be read and set. It also exposes a factory, type and category that can
    /// only be read. Strings cross as BSTRs and objects as interface pointers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3872FF17-9D22-4110-A46A-0025FDEE6AB0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceName
    {
        /// <summary>
        /// Each read-write property here takes two consecutive DispIds and each read-only one takes
        /// one. For example, PathName uses 1610678272, so WorkspaceFactoryProgID starts at
        /// 1610678274.
        /// </summary>
        [DispId(1610678272)]
        string PathName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1610678274)]
        string WorkspaceFactoryProgID { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1610678276)]
        string BrowseName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only: the factory object cannot be assigned here, only the ProgID string above.
        /// </summary>
        [DispId(1610678278)]
        IWorkspaceFactory WorkspaceFactory { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678279)]
        IPropertySet ConnectionProperties { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610678281)]
        esriWorkspaceType Type { get; }

        [DispId(1610678282)]
        string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
