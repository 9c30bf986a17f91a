/*
 * Declares a COM interop interface for resizing text feedback that extends IDisplayFeedback. Its
 * members must stay in declaration order, because the runtime maps them to native vtable slots in
 * that order.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// InterfaceIsIUnknown gives no IDispatch, so every call goes through the vtable.
  /// </summary>
  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("1C9915FF-239B-49A1-A2F3-C9D0E4173CE1")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IResizeTextFeedback : IDisplayFeedback
  {
    ISymbol Symbol { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
    /// <summary>
    /// Display is write-only; no getter is declared.
    /// </summary>
    IScreenDisplay Display { [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
    /// <summary>
    /// The device-context handle is carried as a 32-bit integer aliased to OLE_HANDLE.
    /// </summary>
    void Refresh([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] System.Int32 hDC);
    void MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
    /// <summary>
    /// ReferenceScale is a double passed with the symbol and its geometry.
    /// </summary>
    void Start([In][MarshalAs(UnmanagedType.Interface)] ITextSymbol TextSymbol, [In][MarshalAs(UnmanagedType.Interface)] IGeometry textGeom, [In] System.Double ReferenceScale, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Envelope, [In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
    /// <summary>
    /// Returns a double rather than geometry.
    /// </summary>
    System.Double Stop();
  }
}
