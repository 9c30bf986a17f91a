/*
 * Managed view of a native feedback for drawing a Bezier curve. Start takes the first point,
 * AddPoint and MoveTo take further points, and Refresh takes a device context handle. Stop returns
 * the result as an IPolyline.
 */
namespace ESRI.ArcGIS.Display
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [TypeLibType((short) 256)]
  [InterfaceType((short) 1)]
  [Guid("417AF471-CD15-11D2-9F30-00C04F6BC8DD")]
  public interface INewBezierCurveFeedback : IDisplayFeedback
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

    /// <summary>
    /// MoveTo and AddPoint have identical signatures, so the compiler cannot catch one being called
    /// in place of the other.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Start([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.IPolyline Stop();
  }
}
