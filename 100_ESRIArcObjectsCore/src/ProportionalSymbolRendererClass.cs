/*
 * Wraps a COM feature renderer object. Its drawing members take a feature class and display to
 * test with CanRender, a query filter for PrepareFilter to prepare, and a cursor, draw phase,
 * display and cancel tracker for Draw. The same object can also write itself to or read itself
 * from a stream, build legend symbols and report barrier geometry. All members are extern and
 * forward to the COM object, which holds the renderer's settings between calls.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// new creates the COM class with this CLSID, and no class interface is generated.
  /// </summary>
  [ComImport, ClassInterface((short) 0), Guid("4EAB568E-8F9C-11D2-AB21-00C04FA334B3"), TypeLibType((short) 2)]
  public class ProportionalSymbolRendererClass : ProportionalSymbolRenderer, IFeatureRenderer, IProportionalSymbolRenderer, IDataExclusion, ILegendInfo, IPersistStream, IPersist, IRotationRenderer, IDataNormalization, IBarrierProperties2
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PrepareFilter([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
    /// <summary>
    /// SpecialName marks this as the getter of the indexed RenderPhase property, so C# calls it as
    /// a method with the phase as its argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public virtual extern bool get_RenderPhase([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CreateLegendSymbols();
    /// <summary>
    /// The public GetClassID answers for IPersistStream. The explicit IPersist version below gives
    /// IPersist its own slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
    /// <summary>
    /// fClearDirty is an int used as an OLE BOOL, and nonzero asks the object to clear its dirty
    /// state once the save succeeds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersist.GetClassID(out Guid pClassID);
    /// <summary>
    /// The method returns void, so its results can only come back through the pBarriers collection
    /// that the caller passes in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryBarriers([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometryCollection pBarriers, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Display.ISymbol global::ESRI.ArcGIS.Carto.IFeatureRenderer.get_SymbolByFeature(ESRI.ArcGIS.Geodatabase.IFeature Feature);
        /// <summary>
        /// ExclusionSet has only a setter, so the set cannot be read back through IFeatureRenderer.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IFeatureIDSet global::ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
  }
}
