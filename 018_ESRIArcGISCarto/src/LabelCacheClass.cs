/*
 * Exposes a hidden COM label cache to managed code. Init takes an IMap, AddClass registers label
 * engine layer properties under an integer class id, and AddLabel records a placed object together
 * with its anchor point and envelope. QueryClass, GetPlacedLabel and GetUnplacedLabel then read
 * entries back by index, returning several values at once through out parameters.
 * PutDisplaySettings and GetDisplaySettings carry a scale and a data frame rotation. The class
 * also implements IActiveViewEvents, so an instance can act as a sink for a view's content,
 * selection, redraw, focus map and spatial reference notifications.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using System.Runtime.InteropServices.ComTypes;
using stdole;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{

/// <summary>
/// FHidden marks the coclass as hidden from type library browsers, and FCanCreate still lets it be
/// instantiated.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType( TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden )]
[Guid("9A6F1F6C-B980-4B29-93AE-32617180C38F")]
[ComImport()]
public class LabelCacheClass : LabelCache, ILabelCache, IActiveViewEvents
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Init(
        [In, MarshalAs( UnmanagedType.Interface)] IMap Map);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Empty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddClass([In] int classID, 
        [In, MarshalAs( UnmanagedType.Interface)] ILabelEngineLayerProperties pLayerProps);
    /// <summary>
    /// The class name arrives as a BSTR and is converted to a managed string, while the layer and
    /// the text symbol arrive as COM interface pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryClass([In] int Index, out int classID, 
        [Out, MarshalAs( UnmanagedType.BStr)] out string ClassName, 
        [Out, MarshalAs( UnmanagedType.Interface)] out IFeatureLayer FeatureLayer, 
        [Out, MarshalAs( UnmanagedType.Interface)] out ITextSymbol TextSymbol);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddLabel(
        [In, MarshalAs( UnmanagedType.Interface)] IPlacedObject3 placedObject, 
        [In, MarshalAs( UnmanagedType.Interface)] IPoint AnchorPoint, 
        [In, MarshalAs( UnmanagedType.Interface)] IEnvelope pEnvelope);
    /// <summary>
    /// Returns seven values through out parameters, among them the label text as a BSTR, its
    /// geometry, a double angle, the anchor point and the bounding envelope in mbr.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetPlacedLabel([In] int Index, out int classID, 
        [Out, MarshalAs( UnmanagedType.BStr)] out string Label, 
        [Out, MarshalAs( UnmanagedType.Interface)] out IGeometry geom, out double Angle, 
        [Out, MarshalAs( UnmanagedType.Interface)] out IPoint AnchorPoint, 
        [Out, MarshalAs( UnmanagedType.Interface)] out IEnvelope mbr);
    /// <summary>
    /// Its parameter list matches GetPlacedLabel, so a caller reads both kinds of label with the
    /// same set of locals.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetUnplacedLabel([In] int Index, out int classID, 
        [Out, MarshalAs( UnmanagedType.BStr)] out string Label, 
        [Out, MarshalAs( UnmanagedType.Interface)] out IGeometry geom, out double Angle, 
        [Out, MarshalAs( UnmanagedType.Interface)] out IPoint AnchorPoint, 
        [Out, MarshalAs( UnmanagedType.Interface)] out IEnvelope mbr);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PutDisplaySettings([In] double Scale, 
        double dataframeRotation);
    /// <summary>
    /// dataframeRotation is ref, so the caller must assign it before the call, whereas Scale is out
    /// and needs no starting value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetDisplaySettings(out double Scale, ref double dataframeRotation);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ContentsChanged();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ContentsCleared();
    /// <summary>
    /// Item is marshalled as a VARIANT because of UnmanagedType.Struct, so any value the runtime
    /// can convert to a VARIANT may be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ItemAdded(
        [In, MarshalAs( UnmanagedType.Struct)] object Item);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ItemDeleted(
        [In, MarshalAs( UnmanagedType.Struct)] object Item);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ItemReordered(
        [In, MarshalAs( UnmanagedType.Struct)] object Item, [In] int toIndex);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SelectionChanged();
    /// <summary>
    /// The view and envelope pass as interface pointers, Data passes as a VARIANT, and phase is the
    /// esriViewDrawPhase enum value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ViewRefreshed([In, MarshalAs( UnmanagedType.Interface)] IActiveView 
        View, [In] esriViewDrawPhase phase, 
        [In, MarshalAs( UnmanagedType.Struct)] object Data, 
        [In, MarshalAs( UnmanagedType.Interface)] IEnvelope envelope);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AfterDraw(
        [In, MarshalAs( UnmanagedType.Interface)] IDisplay Display, 
        [In] esriViewDrawPhase phase);
    /// <summary>
    /// Index is a short, so it is marshalled as a 16-bit integer, unlike the int indexes used by
    /// the cache methods above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AfterItemDraw([In] short Index, 
        [In, MarshalAs( UnmanagedType.Interface)] IDisplay Display, esriDrawPhase phase);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FocusMapChanged();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SpatialReferenceChanged();
}
}
