/*
 * Managed view of a native marker symbol built from stacked IMarkerSymbol layers. Being an
 * IMarkerSymbol itself, by type alone one can be passed to another's AddLayer. Layers are added,
 * deleted, moved to an index or cleared, and a single layer is drawn by index against a geometry.
 */
namespace ESRI.ArcGIS.Display
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [TypeLibType((short) 256)]
  [Guid("7914E5E4-C892-11D0-8BB6-080009EE4E41")]
  [InterfaceType((short) 1)]
  public interface IMultiLayerMarkerSymbol : IMarkerSymbol
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddLayer([In] [MarshalAs(UnmanagedType.Interface)] IMarkerSymbol markerLayer);

    /// <summary>
    /// DeleteLayer and MoveLayer pick the layer by the object passed in, not by index; only
    /// MoveLayer and DrawLayer take integer positions.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DeleteLayer([In] [MarshalAs(UnmanagedType.Interface)] IMarkerSymbol markerLayer);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void MoveLayer([In] [MarshalAs(UnmanagedType.Interface)] IMarkerSymbol markerLayer, [In] int toIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ClearLayers();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DrawLayer([In] int index, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
  }
}
