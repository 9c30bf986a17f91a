/*
 * Wraps a creatable COM class whose two extern methods pass a workspace or parent object and a
 * window handle, as an OLE_HANDLE int, to the COM object and return the new table or feature class
 * as a COM interface.
 */
namespace ESRI.ArcObjects.Core
{

  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport()]
  [Guid("5DBEDE6C-4CDE-11d2-AAD2-00C04FA33A15")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class TableDefinitionDialogClass : TableDefinitionDialog, ITableDefinitionDialog
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ITable DoModalCreateTable([In, MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace Workspace, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
    /// <summary>
    /// Parent is marshaled as a plain IUnknown, so any COM object, or any managed object the
    /// runtime can expose to COM, is accepted here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IFeatureClass DoModalCreateFeatureClass([In, MarshalAs(UnmanagedType.IUnknown)] object Parent, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
  }
}
