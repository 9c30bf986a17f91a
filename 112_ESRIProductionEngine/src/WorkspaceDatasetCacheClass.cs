// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// COM class of the workspace dataset cache; all members forward to the native object registered under this GUID.
  /// </summary>
  [Guid("6EA1A874-C86A-438E-A1F6-9FF4123C7948")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class WorkspaceDatasetCacheClass : IWorkspaceDatasetCache
  {
    /// <summary>
    /// Has no managed body: because the class is ComImport and the method is marked InternalCall,
    /// the runtime routes the call to the underlying COM object, passing the workspace as an
    /// interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Cache([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);

    /// <summary>
    /// Read-only, since only a getter is declared.
    /// </summary>
    public virtual extern IWorkspace Workspace
    {
        // The runtime returns the COM object's interface pointer wrapped as IWorkspace.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get;
    }

    /// <summary>
    /// The name is marshaled as a COM BSTR, and the result returns as an IDatasetName interface
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IDatasetName Search([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

    /// <summary>
    /// The unqualified name crosses as a BSTR and the dataset as a COM interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IDatasetName SearchFromDataset([In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName, [In, MarshalAs(UnmanagedType.Interface)] IDataset ipDataset);

    /// <summary>
    /// The three strings are marshaled as separate BSTRs in the order name, owner, database, so
    /// callers must keep that argument order.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IDatasetName SearchFromOwner([In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In, MarshalAs(UnmanagedType.BStr)] string bstrDatabase);

    /// <summary>
    /// Takes only the unqualified name. A failing HRESULT from the COM object surfaces here as a
    /// .NET exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IDatasetName SearchWithCurrentConnection([In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName);
  }
}
