/*
 * Managed view of a native text-move feedback. Start receives a text geometry, label width and
 * height, a reference scale, a point, an offset, a parallel flag and an esriMoveTextConstraints
 * value. MoveTo and FollowShape take later input, and Stop returns a geometry.
 */
namespace ESRI.ArcGIS.Display
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [TypeLibType((short) 256)]
  [Guid("DD61D811-A912-48E6-9146-073D1264DA48")]
  [InterfaceType((short) 1)]
  public interface IMoveTextFeedback : IDisplayFeedback
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void FollowShape([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry featureGeometry, [In] double ReferenceScale);

    /// <summary>
    /// labelWidth, labelHeight and ReferenceScale are consecutive doubles, with Offset after the
    /// point, so swapped arguments still compile; named arguments keep the call unambiguous.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Start([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry textGeometry, [In] double labelWidth, [In] double labelHeight, [In] double ReferenceScale, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In] double Offset, [In] bool Parallel, [In] esriMoveTextConstraints Constraint);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.IGeometry Stop();
  }
}
