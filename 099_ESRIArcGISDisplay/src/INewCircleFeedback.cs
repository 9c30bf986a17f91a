/*
 * Managed view of a native circle feedback that extends IDisplayFeedback. Start takes a point,
 * MoveTo takes further points, Refresh takes a device context handle, and Stop returns an
 * ICircularArc.
 */
namespace ESRI.ArcGIS.Display
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [TypeLibType((short) 256)]
  [InterfaceType((short) 1)]
  [Guid("B6F4B6CB-B455-487C-84D0-6F9E2726BA20")]
  public interface INewCircleFeedback : IDisplayFeedback
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Start([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    /// <summary>
    /// The returned COM interface pointer is wrapped as ICircularArc; a failing HRESULT surfaces as
    /// an exception instead of a value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.ICircularArc Stop();
  }
}
