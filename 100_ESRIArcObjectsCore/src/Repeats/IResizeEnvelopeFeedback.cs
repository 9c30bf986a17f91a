/*
 * Declares an IUnknown-based COM interface extending IDisplayFeedback. Start takes an envelope and
 * a point, Stop returns an envelope, and Refresh takes a device-context handle as an int.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [Guid("C3182FE1-4FB0-11D1-B6CD-080009B996CC")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IResizeEnvelopeFeedback : IDisplayFeedback
  {
    void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
    void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
    void Start([In, MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnvelope Stop();
  }
}
