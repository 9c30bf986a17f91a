// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Each method takes the object it works on as its first argument, and the method's prefix
    /// names that object's type; the vtable follows the order written here, so keep the order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B7041B03-7E06-4191-A274-004A0028B84D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeodatabaseUtilities
    {
        /// <summary>
        /// Compares two workspaces; in COM interop a bool return is marshaled as VARIANT_BOOL by
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Workspace_IsWorkspaceEqual([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace1, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace2);
        /// <summary>
        /// Takes a workspace, a dataset type and a name and returns a string; a COM failure is
        /// thrown as an exception, not returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string Workspace_FindQualifiedDatasetName([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] esriDatasetType eType, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Receives an IDatasetName and returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string DatasetName_GetUnqualifiedName([In][MarshalAs(UnmanagedType.Interface)] IDatasetName ipDatasetName);
        /// <summary>
        /// Returns the owners as an IBSTRArray of strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IBSTRArray Workspace_GetAllOwners([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// Returns an ITable, given an existing table and a table name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ITable Table_GetTableFromTable([In][MarshalAs(UnmanagedType.Interface)] ITable ipInputTable, [In][MarshalAs(UnmanagedType.BStr)] string bstrTableName);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string Table_GetName([In][MarshalAs(UnmanagedType.Interface)] ITable pTable);
        /// <summary>
        /// Takes the same input as Table_GetName and returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string Table_GetQualifiedName([In][MarshalAs(UnmanagedType.Interface)] ITable pTable);
        /// <summary>
        /// Opens a table by its BSTR name from the given workspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ITable Workspace_OpenTable([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrTable);
        /// <summary>
        /// hwndParent is a window handle passed as a 32-bit int, and ComAliasName records its
        /// OLE_HANDLE type for COM; the workspaces arrive as an esriSystem ISet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IWorkspace Workspaces_SelectWorkspace([In][MarshalAs(UnmanagedType.Interface)] ISet ipWorkspaces, [In][ComAliasName("stdole.OLE_HANDLE")] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In] bool vblnItalicizeReplica);
        /// <summary>
        /// Requires an IFeatureWorkspace rather than a plain IWorkspace, so callers must cast
        /// first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Workspace_FeatureClassExists([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureWorkspace pFeatureWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string sClassName);
        /// <summary>
        /// Returns the feature classes as a Reviewer IRevFeatureClassArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Reviewer.Public.Engine.IRevFeatureClassArray Workspace_GetFeatureDatasetFeatureClasses([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// Has the same input and return type as the method above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Reviewer.Public.Engine.IRevFeatureClassArray Workspace_GetStandAloneFeatureClasses([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// Adds a revFeatureClassContainerType argument, passed by value, to the workspace input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Reviewer.Public.Engine.IRevFeatureClassArray Workspace_GetFeatureClasses([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] ESRI.Reviewer.Public.Engine.revFeatureClassContainerType eContainerType);
        /// <summary>
        /// Takes two IFields collections and returns one IFields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IFields Fields_GetCommonFieldSubset([In][MarshalAs(UnmanagedType.Interface)] IFields ipFieldCollection1, [In][MarshalAs(UnmanagedType.Interface)] IFields ipFieldCollection2);
    }
}
