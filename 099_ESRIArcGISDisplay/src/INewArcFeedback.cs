/*
 * Managed view of a native feedback for sketching a circular arc. Start, or StartTangent with a
 * segment to follow, sets the first point. SetEndpoint and SetMidpoint place further points, Next
 * steps with a direction flag, and Stop delivers the arc.
 */
namespace ESRI.ArcGIS.Display
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("EA93435A-E466-4EA7-8A89-F01447536DB6")]
  [TypeLibType((short) 256)]
  [InterfaceType((short) 1)]
  public interface INewArcFeedback
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Start([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void StartTangent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISegment tangent);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetEndpoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetMidpoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Next([In] bool forward);

    /// <summary>
    /// Stop takes a point in and hands the arc back through an out parameter rather than a return
    /// value; Abort takes and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Stop([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ICircularArc Arc);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Abort();
  }
}
