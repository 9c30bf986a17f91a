/*
 * Declares a read-only COM interface of five per-table getters, each keyed by an integer index and
 * returning a flag, a selection set, a query string or an esriRowsType.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [TypeLibType((System.Int16)256)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport()]
  [Guid("F0455780-BE29-46E4-A25A-459DCAFF6276")]
  public interface IReplicaFilterDescription
  {
    System.Boolean get_TableUsesSelection([In] System.Int32 Index);
    System.Boolean get_TableUsesDefQuery([In] System.Int32 Index);
    [return: MarshalAs(UnmanagedType.Interface)]
    ISelectionSet get_TableSelection([In] System.Int32 Index);
    /// <summary>
    /// The string comes back as a BSTR, which the interop marshaler turns into a managed string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String get_TableDefQuery([In] System.Int32 Index);
    esriRowsType get_RowsType([In] System.Int32 Index);
  }
}
