/*
 * Binds a native COM helper whose members each take geodatabase interfaces (workspaces, tables,
 * dataset names, field sets) and return names, tables, workspaces, owner lists or feature-class
 * arrays. It keeps no managed state. Each call is an extern forwarded over COM, so an object
 * obtained from one call, such as an ITable, can be passed straight into another. Strings cross as
 * BSTRs, enums as their integer values, and failed HRESULTs surface as COMExceptions.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using esriDatasetType = ESRI.ArcGIS.Geodatabase.esriDatasetType;

namespace ESRI.Reviewer.Engine
{
  /// <summary>
  /// Constructing this class creates the native object from this CLSID. ClassInterfaceType.None
  /// leaves IGeodatabaseUtilities as the only interface it exposes to COM.
  /// </summary>
  [Guid("28E09D4C-44FB-47D4-8950-A84B77BD8EE2")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class GeodatabaseUtilitiesClass : GeodatabaseUtilities, IGeodatabaseUtilities
  {
    /// <summary>
    /// Both workspaces cross as interface pointers. The bool result is marshaled as a COM Boolean
    /// retval, so the comparison is done natively rather than by managed reference equality.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool Workspace_IsWorkspaceEqual([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace1, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace2);
    /// <summary>
    /// The dataset type enum is sent as its underlying integer value, alongside the BSTR name. The
    /// qualified name comes back as a new string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] public virtual extern string Workspace_FindQualifiedDatasetName([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] esriDatasetType eType, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] public virtual extern string DatasetName_GetUnqualifiedName([In][MarshalAs(UnmanagedType.Interface)] IDatasetName ipDatasetName);
    /// <summary>
    /// Returns a native BSTR array interface, not a managed string array. Callers read it through
    /// IBSTRArray members.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern IBSTRArray Workspace_GetAllOwners([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern ITable Table_GetTableFromTable([In][MarshalAs(UnmanagedType.Interface)] ITable ipInputTable, [In][MarshalAs(UnmanagedType.BStr)] string bstrTableName);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] public virtual extern string Table_GetName([In][MarshalAs(UnmanagedType.Interface)] ITable pTable);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] public virtual extern string Table_GetQualifiedName([In][MarshalAs(UnmanagedType.Interface)] ITable pTable);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern ITable Workspace_OpenTable([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrTable);
    /// <summary>
    /// The window handle is declared as OLE_HANDLE and passed as a 32-bit int. The title is sent as
    /// a BSTR, and the flag is marshaled as a COM Boolean.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern IWorkspace Workspaces_SelectWorkspace([In][MarshalAs(UnmanagedType.Interface)] ISet ipWorkspaces, [In][ComAliasName("stdole.OLE_HANDLE")] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In] bool vblnItalicizeReplica);
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool Workspace_FeatureClassExists([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureWorkspace pFeatureWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string sClassName);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern ESRI.Reviewer.Public.Engine.IRevFeatureClassArray Workspace_GetFeatureDatasetFeatureClasses([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern ESRI.Reviewer.Public.Engine.IRevFeatureClassArray Workspace_GetStandAloneFeatureClasses([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    /// <summary>
    /// Takes a container-type enum, while the two methods above take only the workspace. All three
    /// return the same feature-class array interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern ESRI.Reviewer.Public.Engine.IRevFeatureClassArray Workspace_GetFeatureClasses([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] ESRI.Reviewer.Public.Engine.revFeatureClassContainerType eContainerType);
    /// <summary>
    /// Takes two field collections and returns a third IFields interface wrapped in a new RCW.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern IFields Fields_GetCommonFieldSubset([In][MarshalAs(UnmanagedType.Interface)] IFields ipFieldCollection1, [In][MarshalAs(UnmanagedType.Interface)] IFields ipFieldCollection2);
  }
}
