/*
 * Declares a runtime-callable wrapper for a creatable COM class. ComImport and the Guid mean that
 * constructing the class creates the COM object registered under that class ID, and each extern
 * InternalCall member forwards to that object's implementation of the matching interface, so every
 * piece of behavior and state lives in the COM object. ClassInterfaceType.None means callers reach
 * the object only through the listed interfaces. Where two interfaces declare the same member, a
 * public method serves one and an explicit declaration serves the other, so the body that runs
 * depends on the reference type used for the call.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using stdole;
	using System.Runtime;

	/// <summary>
	/// The Guid is the class ID used at construction; if it is not registered on the machine,
	/// creating the object throws a COMException instead of returning an instance.
	/// </summary>
	[Guid("7A3F91DD-B9E3-11D1-8756-0000F8751720")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapSurroundEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class MarkerNorthArrowClass : MarkerNorthArrow, INorthArrow, IMapSurroundEvents_Event, IMarkerNorthArrow, IMapSurround, IQuerySize, IBoundsProperties, IConnectionPointContainer, IGraphicsComposite, IPropertySupport, IPersistStream, IPersist, IClone, ITransformEvents
	{
		/// <summary>
		/// No value is returned, so computed bounds can reach the caller only through the newBounds
		/// envelope it supplies; oldBounds is marshaled in only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
		/// <summary>
		/// Changed is an out flag, so the caller must read it after the call to learn whether
		/// fitting to Bounds altered anything.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FitToBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool Changed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DelayEvents([In] bool delay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		/// <summary>
		/// These explicit IMapSurround declarations share signatures with the public members above.
		/// A call through an IMapSurround reference reaches these, while a call through the class
		/// reaches the public ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurround.QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurround.FitToBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool Changed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurround.DelayEvents([In] bool delay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurround.Refresh();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurround.Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		/// <summary>
		/// Both sizes are ref with In and Out, so they must be assigned before the call, and
		/// whatever the object writes is copied back into the same variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuerySize([In][Out]ref double widthPoints, [In][Out]ref double heightPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
		/// <summary>
		/// Failure HRESULTs are not preserved as return values, so asking for an interface the
		/// object does not source raises a COMException rather than yielding a null ppCP.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In]ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([MarshalAs(UnmanagedType.IUnknown), In]object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([MarshalAs(UnmanagedType.IUnknown), In]object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([MarshalAs(UnmanagedType.IUnknown), In]object NewObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// Under the IPersistStream contract, a nonzero fClearDirty asks the object to clear its
		/// dirty state once the write succeeds; zero leaves it unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In]int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		/// <summary>
		/// These ITransformEvents members are notification sinks. Each receives the
		/// IDisplayTransformation that changed, and two of them also receive a sizeChanged flag.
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
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)]
        extern object global::ESRI.ArcGIS.esriSystem.IPropertySupport.get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Map can be read and written only through an IMapSurround reference, because it is
        /// implemented explicitly and has no public counterpart on the class.
        /// </summary>
        extern global::ESRI.ArcGIS.Carto.IMap global::ESRI.ArcGIS.Carto.IMapSurround.Map { [return: MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
