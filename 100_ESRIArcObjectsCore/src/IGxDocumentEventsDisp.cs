/*
 * Declares a COM-imported interface identified by its Guid. InternalCall on each member means the
 * runtime forwards the call to the underlying COM object, so none of the six members has a managed
 * body.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  [ComImport]
  [Guid("9D0DD4E7-62E7-11D2-8D47-080009EE4E51")]
  [TypeLibType(4096)]
  public interface IGxDocumentEventsDisp
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ActiveViewChanged();

    /// <summary>
    /// Takes X and Y as ints and returns a bool. The IGxDocumentEvents_OnContextMenuEventHandler
    /// delegate reports the same result through an out parameter instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool OnContextMenu([In] int X, [In] int Y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void NewDocument();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OpenDocument();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDocument();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void VBAReset();
  }
}
