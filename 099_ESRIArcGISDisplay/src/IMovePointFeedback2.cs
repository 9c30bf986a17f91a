/*
 * Managed view of a native COM feedback object for moving a point. Start receives a geometry and a
 * point, and SelectVertex receives an integer vertex index. Stop takes a point and returns a
 * geometry, while Abort takes and returns nothing.
 */
namespace ESRI.ArcGIS.Display
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// InterfaceType 1 makes this an IUnknown-based interface, so calls bind by vtable slot and the
  /// four methods must keep this declaration order.
  /// </summary>
  [ComImport]
  [Guid("87E1DDC3-1EE8-482B-86D3-44A37E62ACAB")]
  [InterfaceType((short) 1)]
  [TypeLibType((short) 256)]
  public interface IMovePointFeedback2
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SelectVertex([In] int vertex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Start([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.IGeometry Stop([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Abort();
  }
}
