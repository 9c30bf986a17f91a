/*
 * Wraps a native feedback object for moving one vertex of a polyline. Start fixes the line, the
 * vertex index and the starting point, MoveTo updates it, and Stop ends the move and returns a
 * polyline.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("7A8276CC-5483-11D1-B6CF-080009B996CC")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class LineMovePointFeedbackClass : LineMovePointFeedback, ILineMovePointFeedback
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Refresh([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC);
    /// <summary>
    /// Only meaningful after Start has chosen the line and vertex.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void MoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint Point);
    /// <summary>
    /// pointIndex is the zero-based index of the vertex to move within Polyline.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Start([MarshalAs(UnmanagedType.Interface), In] IPolyline Polyline, [In] int pointIndex, [MarshalAs(UnmanagedType.Interface), In] IPoint Point);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern IPolyline Stop();
  }
}
