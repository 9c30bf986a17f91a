/*
 * Declares a COM interface that extends IDisplayFeedback and is found by the GUID below. Its calls
 * go to an external implementation by vtable slot, so the member order must match the slot order.
 */
namespace ESRI.ArcGIS.Display
{
  using System;
  using System.Runtime.InteropServices;

  [TypeLibType((System.Int16)256)]
  [Guid("4E315500-F4DD-11D1-8498-0000F875B9C6")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport()]
  public interface IReshapeFeedback : IDisplayFeedback
  {
    void Refresh([In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] System.Int32 hDC);
    void MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
    void Start([In][MarshalAs(UnmanagedType.Interface)] IPath Path, [In] System.Int32 Index, [In] System.Boolean stretch);
    [return: MarshalAs(UnmanagedType.Interface)]
    IPath Stop();
  }
}
