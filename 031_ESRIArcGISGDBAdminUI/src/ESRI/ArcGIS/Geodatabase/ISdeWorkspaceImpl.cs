/*
 * Declares, for COM interop, an internal interface of SDE workspaces covering connection details,
 * schemas, views and table helpers. The admin window factory uses it only as a type test to tell
 * SDE workspaces apart. It is imported as an IUnknown-based interface, so calls bind by slot
 * position. Reordering, adding or removing members would make calls reach the wrong native method.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport]
    [Guid("F2DCDCCB-186E-11d3-9F40-00C04F6BDDD9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ISdeWorkspaceImpl
    {
        int ConnectionHandle();
        bool ConnectedAsDBA();
        void GetSdeReleaseInfo(out long major, out long minor, out long bugfix, out long composite);

         IWorkspace ConnectionWorkspace 
        { get; }

        void PopulateTableIndexes([MarshalAs(UnmanagedType.BStr)] string tableName, IFields tableFields, IIndexes defaultIndexes);
        IStringArray RasterTableNames();
        void ReapplyStateLocks();
        bool IsTopologySchemaEditSupported();
        /// <summary>
        /// The master schema name comes back through the out string, alongside the returned array.
        /// </summary>
        IStringArray Schemas([MarshalAs(UnmanagedType.BStr)] out string masterSchemaName);
        ITable CreateUnregisteredTable([MarshalAs(UnmanagedType.BStr)] string tableName, IFields fields, [MarshalAs(UnmanagedType.BStr)] string keyword);
        void GetSDSConnectionInfo([MarshalAs(UnmanagedType.BStr)] out string dataSource, [MarshalAs(UnmanagedType.BStr)] out string database, out bool isOSA, [MarshalAs(UnmanagedType.BStr)] out string user);

        void CreateView([MarshalAs(UnmanagedType.BStr)] string viewName, [MarshalAs(UnmanagedType.BStr)] string subQueryDefinition);
        void DropView([MarshalAs(UnmanagedType.BStr)] string viewName);
        bool IsView([MarshalAs(UnmanagedType.BStr)] string tableName);
        /// <summary>
        /// The view definition is marshalled back as a BSTR and converted to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string ViewDefinition([MarshalAs(UnmanagedType.BStr)] string viewName);
    }
}
