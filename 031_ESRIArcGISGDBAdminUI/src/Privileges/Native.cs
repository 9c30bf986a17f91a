/*
 * Declares, for COM interop, SQL privilege operations on datasets and the kinds of grantee they
 * report. Because the interface is IUnknown-based, member order fixes the native slots and must
 * not change.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GDBAdminUI.AdminWindow;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
    [ComImport]
    [Guid("507D072B-C5D0-11d2-AAE2-00C04FA37849")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IWorkspaceSQLPrivilegeImpl
    {
        void Grant(IDatasetName datasetName, [MarshalAs(UnmanagedType.BStr)] string userName, long privileges, bool withGrant);
        void Revoke(IDatasetName datasetName, [MarshalAs(UnmanagedType.BStr)] string userName, long privileges);
        long SQLPriviliges { get; }
        long SQLPriviligesByUser(IDatasetName datasetName, [MarshalAs(UnmanagedType.BStr)] string userName);
        /// <summary>
        /// User names and privilege values come back as two separate out collections.
        /// </summary>
        void GetSQLUsersWithPrivileges(IDatasetName datasetName, out IEnumBSTR userNames, out ILongArray priviliges);
        void CopyPrivileges([MarshalAs(UnmanagedType.BStr)] string sourceName, [MarshalAs(UnmanagedType.BStr)] string targetName);
        IEnumGranteeInfo DatabaseGrantees { get; }
    }

    /// <summary>
    /// The members take the implicit values 0 through 4 in declaration order, so inserting or
    /// reordering them changes their numbers.
    /// </summary>
    enum esriGranteeType
    {
        esriGTUser,
        esriGTRole,
        esriGTGroup,
        esriGTPublic,
        esriGTUnknown
    }
}
