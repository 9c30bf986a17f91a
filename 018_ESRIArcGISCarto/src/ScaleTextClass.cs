/*
 * Exposes a COM coclass, identified by the Guid below, as a creatable .NET class in which every
 * member is an InternalCall extern with no managed body, so the runtime forwards each call to the
 * native object and marshals arguments as the attributes on each parameter direct. Constructing
 * the class makes the runtime create the COM object, and interface casts on the instance are
 * answered by that object. The members group by the interfaces listed on the class: scale-text
 * settings, map-surround layout and drawing, size queries, connection points, property support,
 * display-transform notifications, stream persistence and cloning. Events of the source interface
 * named in ComSourceInterfaces surface through IMapSurroundEvents_Event. No fields are declared,
 * so all state lives in the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComImport binds the class to the COM class with this Guid, FCanCreate marks it as
	/// instantiable, and ClassInterfaceType.None means no automatic class interface is generated,
	/// so callers use the public methods or the listed interfaces.
	/// </summary>
	[
        ComImport,
        TypeLibType(TypeLibTypeFlags.FCanCreate),
        Guid("7A3F91DC-B9E3-11D1-8756-0000F8751720"),
	ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapSurroundEvents\0\0"),
        ClassInterface(ClassInterfaceType.None)
	]
	public class ScaleTextClass : ScaleText, IScaleText, IMapSurroundEvents_Event, IScaleText2, IMapSurround, IGraphicsComposite, IQuerySize, IBoundsProperties, ESRI.ArcGIS.Display.IConnectionPointContainer, IPropertySupport, ITransformEvents, IPersistStream, IPersist, IClone
    {
        /// <summary>
        /// QueryBounds, FitToBounds, DelayEvents, Refresh and Draw appear both as public virtual
        /// methods and as explicit IScaleText2 and IMapSurround members; a call through either of
        /// those interfaces goes to the explicit member, while a call on a class reference goes to
        /// the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
        /// <summary>
        /// The changed flag is an out parameter set by the native side, so read it only after the
        /// call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool changed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayEvents([In] bool delay);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        /// <summary>
        /// Map and Name are read-write through IScaleText2; Name crosses as a BSTR, so each get or
        /// set converts between a BSTR and a .NET string.
        /// </summary>
        extern IMap IScaleText2.Map { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string IScaleText2.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Icon is get-only and typed through the OLE_HANDLE alias as a plain int, so callers
        /// receive a raw handle value that the runtime neither wraps nor releases.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        extern int IScaleText2.Icon { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScaleText2.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScaleText2.FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool changed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScaleText2.DelayEvents([In] bool delay);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScaleText2.Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScaleText2.Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        /// <summary>
        /// Text is read-only, while Symbol, Style, Format, the units, the labels and NumberFormat
        /// can also be set; each get and each set is a separate call into the native object.
        /// </summary>
        extern string IScaleText2.Text { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern ITextSymbol IScaleText2.Symbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern esriScaleTextStyleEnum IScaleText2.Style { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern string IScaleText2.Format { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// PageUnits and MapUnits cross the boundary as the integer values of esriUnits.
        /// </summary>
        extern esriUnits IScaleText2.PageUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern esriUnits IScaleText2.MapUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern string IScaleText2.PageUnitLabel { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IScaleText2.MapUnitLabel { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern INumberFormat IScaleText2.NumberFormat { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool changed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.DelayEvents([In] bool delay);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        /// <summary>
        /// Both sizes are ref in and out: the caller's values go in and the native side may
        /// overwrite them, so initialise both before calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuerySize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
        /// <summary>
        /// riid is passed by reference, matching a COM interface id taken by pointer; ppCP receives
        /// the connection point for that id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
        /// <summary>
        /// Applies, CanApply, get_Current and Apply take any COM object as IUnknown, so an argument
        /// needs no cast to a specific interface first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// SpecialName marks get_Current as an accessor-style name, but because it takes an
        /// argument, C# code calls it as an ordinary method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
        /// <summary>
        /// The six ITransformEvents handlers each receive the IDisplayTransformation that raised
        /// the change; VisibleBoundsUpdated and DeviceFrameUpdated also report whether the size
        /// changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int rather than a bool, following the COM BOOL convention of zero for
        /// false and nonzero for true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back through an _ULARGE_INTEGER struct rather than a .NET integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Calls made through IPersist reach this explicit member, while the public GetClassID
        /// above serves calls on the class reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// Clone's result is typed IClone, so callers cast it to the interface they need; Assign,
        /// IsEqual and IsIdentical likewise take their counterpart as IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// This IMapSurround Map property is written with fully qualified names but uses the same
        /// interface-typed get and set marshalling as the IScaleText2 Map above.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMap ESRI.ArcGIS.Carto.IMapSurround.Map { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
