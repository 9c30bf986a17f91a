/*
 * Managed view of a native line symbol built from stacked ILineSymbol layers. Since it is itself
 * an ILineSymbol, by type alone one can be passed to another's AddLayer. Layers are added,
 * deleted, moved to an index or cleared, and a single layer is drawn by index against a geometry.
 */
namespace ESRI.ArcGIS.Display
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("7914E5DE-C892-11D0-8BB6-080009EE4E41")]
  [TypeLibType((short) 256)]
  [InterfaceType((short) 1)]
  public interface IMultiLayerLineSymbol : ILineSymbol
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddLayer([In] [MarshalAs(UnmanagedType.Interface)] ILineSymbol lineLayer);

    /// <summary>
    /// DeleteLayer and MoveLayer pick the layer by the object passed in, not by index; only
    /// MoveLayer and DrawLayer take integer positions.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DeleteLayer([In] [MarshalAs(UnmanagedType.Interface)] ILineSymbol lineLayer);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void MoveLayer([In] [MarshalAs(UnmanagedType.Interface)] ILineSymbol lineLayer, [In] int toIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ClearLayers();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DrawLayer([In] int index, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
  }
}
