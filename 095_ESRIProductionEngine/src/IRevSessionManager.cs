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
    /// No member here carries MethodImpl. A ComImport interface does not need it, because the
    /// runtime still routes each call through the COM stub in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F409D0DD-92ED-4822-BC74-E6F79687CA8C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevSessionManager
    {
        /// <summary>
        /// bCheckAllTables crosses as a VARIANT_BOOL, and the bool result is converted back the
        /// same way.
        /// </summary>
        bool WorkspaceContainsRevTables([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] bool bCheckAllTables);
        bool CheckPermissions([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReviewerWorkspaceVersion([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [return: MarshalAs(UnmanagedType.Interface)]
        IWorkspace GetAdminWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// NewRevSession has two overloads in separate slots. This one takes two workspaces,
        /// version name, user, config keyword and spatial reference. A call with four
        /// strings/workspaces and an IPropertySet resolves to the five-argument form at 402
        /// instead.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevSession NewRevSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersionName, [In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference);
        /// <summary>
        /// LoadRevSession also has two overloads. This six-argument form takes an admin workspace
        /// and an IPropertySet, while the one at 404 takes only workspace, session ID, version name
        /// and user.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevSession LoadRevSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In] int lSessionID, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersionName, [In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipProperties);
        /// <summary>
        /// The session ID is a 32-bit int, and bDeleteResults is passed as a VARIANT_BOOL.
        /// </summary>
        void DeleteRevSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] int lSessionID, [In] bool bDeleteResults);
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevSessionNameEnum GetRevSessionNames([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        bool WorkspaceContainsSessions([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevSession NewRevSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersionName, [In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrSessionName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipProperties);
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevSession LoadRevSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] int lSessionID, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersionName, [In, MarshalAs(UnmanagedType.BStr)] string bstrUser);
        /// <summary>
        /// Default marshaling applies: interface pointers for the workspaces, IGPMessages and
        /// ITrackCancel.
        /// </summary>
        void SetAdminWorkspace(IWorkspace ipWorkspace, IWorkspace ipAdminWorkspace, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        /// <summary>
        /// The config keyword goes as a BSTR, and the spatial reference, messages and cancel
        /// tracker go as interface pointers. The bool result is a converted VARIANT_BOOL.
        /// </summary>
        bool UpgradeReviewerWorkspace(IWorkspace ipWorkspace, string bstrConfigKeyword, ISpatialReference ipSpatialReference, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
    }
}
