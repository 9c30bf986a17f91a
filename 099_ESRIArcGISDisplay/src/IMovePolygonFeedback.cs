/*
 * Managed view of a native polygon-move feedback that extends IDisplayFeedback. Start receives the
 * polygon and a point, MoveTo receives further points, Refresh receives a device context handle,
 * and Stop returns a polygon.
 */
namespace ESRI.ArcGIS.Display
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("7A8276C9-5483-11D1-B6CF-080009B996CC")]
  [TypeLibType((short) 256)]
  [InterfaceType((short) 1)]
  public interface IMovePolygonFeedback : IDisplayFeedback
  {
    /// <summary>
    /// hDC is a Windows device context handle marshalled as a 32-bit int; the ComAliasName only
    /// records its type-library alias.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Start([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon polygon, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.IPolygon Stop();
  }
}
