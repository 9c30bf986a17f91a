/*
 * Declares a COM interface of five per-table setters keyed by an integer index. Their value types
 * match, one for one, the return types of the getters in IReplicaFilterDescription.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [TypeLibType((System.Int16)256)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport()]
  [Guid("50BEFD5A-3978-470F-B6DB-15916162C15C")]
  public interface IReplicaFilterDescriptionEdit
  {
    void set_TableUsesSelection([In] System.Int32 Index, [In] System.Boolean value);
    void set_TableUsesDefQuery([In] System.Int32 Index, [In] System.Boolean value);
    void set_TableSelection([In] System.Int32 Index, [In][MarshalAs(UnmanagedType.Interface)] ISelectionSet value);
    /// <summary>
    /// The query string is passed to the implementation as a BSTR.
    /// </summary>
    void set_TableDefQuery([In] System.Int32 Index, [In][MarshalAs(UnmanagedType.BStr)] System.String value);
    void set_RowsType([In] System.Int32 Index, [In] esriRowsType value);
  }
}
