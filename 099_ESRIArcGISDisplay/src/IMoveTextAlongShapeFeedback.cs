/*
 * Managed view of a native feedback for moving text relative to a shape, with two ways to begin.
 * StartCurved begins from a point with an offset, a constraint and a flip flag, and StartStraight
 * begins from a text geometry with label width and height. MoveTo and FollowShape take input after
 * either start, and Stop returns the resulting geometry.
 */
namespace ESRI.ArcGIS.Display
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [TypeLibType((short) 256)]
  [InterfaceType((short) 1)]
  [Guid("B44637C6-F488-41B4-B222-07AA9C04A3D6")]
  public interface IMoveTextAlongShapeFeedback : IDisplayFeedback
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    /// <summary>
    /// FollowShape takes a feature geometry together with a reference scale, the same kind of
    /// double that both start methods receive.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void FollowShape([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry featureGeometry, [In] double ReferenceScale);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void StartCurved([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint fromPoint, [In] double ReferenceScale, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint cursorPoint, [In] double Offset, [In] esriMoveTextConstraints Constraint, [In] bool flipped);

    /// <summary>
    /// StartStraight has the same eight parameters, in the same order, as IMoveTextFeedback.Start.
    /// Several adjacent doubles make a positional swap compile silently.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StartStraight([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry textGeometry, [In] double labelWidth, [In] double labelHeight, [In] double ReferenceScale, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In] double Offset, [In] bool Parallel, [In] esriMoveTextConstraints Constraint);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.IGeometry Stop();
  }
}
