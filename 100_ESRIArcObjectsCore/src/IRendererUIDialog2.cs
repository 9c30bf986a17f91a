/*
 * Declares a one-method COM interface; DoModal takes a parent window handle as a 32-bit integer
 * and returns the implementation's Boolean result.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("98DD7039-FEB4-11D3-9F7C-00C04F6BC709")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IRendererUIDialog2
  {
    System.Boolean DoModal([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] System.Int32 parentHWnd);
  }
}
