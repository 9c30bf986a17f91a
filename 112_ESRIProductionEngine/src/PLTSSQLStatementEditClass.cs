// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// Creatable COM class: constructing it has the runtime create the COM object registered under
  /// this Guid, and each extern member forwards to the native implementation.
  /// </summary>
  [Guid("0BD1782C-C141-41D3-8AA4-9D6BE08928CC")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class PLTSSQLStatementEditClass : IPLTSSQLStatementEdit
  {
    /// <summary>
    /// Marshaled as a COM interface pointer in both directions.
    /// </summary>
    public virtual extern IPLTSSQLStatement SQLStatement { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    /// <summary>
    /// A plain int with no marshaling attributes.
    /// </summary>
    public virtual extern int UISettings { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// hWnd travels as a 32-bit int and ipTable as a COM interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool DoModalEdit([In] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] ITable ipTable);
  }
}
