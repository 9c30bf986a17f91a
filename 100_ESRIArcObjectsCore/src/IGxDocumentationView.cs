/*
 * Declares a COM-imported interface with three parameterless void calls, each forwarded by the
 * runtime to the COM object. Because the calls bind by position, the declaration order fixes their
 * slots and must not change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  [ComImport]
  [InterfaceType(1)]
  [TypeLibType(256)]
  [Guid("DA1862EB-95F8-11D2-AF67-080009EC734B")]
  public interface IGxDocumentationView
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Edit();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void EditProperties();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Synchronize();
  }
}
