using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// COM coclass wrapper for drawing nodes with one symbol. Members are extern InternalCall
	/// stubs, so declaration order and marshalling attributes must match the native interfaces
	/// exactly.
	/// </summary>
	[Guid("6EF19AC2-84AA-11D2-81EB-00104BC4CD03")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TinNodeRendererClass : TinNodeRenderer, ITinSingleSymbolRenderer, ITinRenderer, IPropertySupport, ILegendInfo, IPersistStream, IPersist
	{
		#region Overridden Class Methods

		/// <summary>
		/// Draws the associated TIN
		/// </summary>
		/// <param name="DrawPhase">Identifies whether the renderer is being called during the Geography or Annotation drawing phases</param>
		/// <param name="Display">A reference to the display</param>
		/// <param name="aSpatialReference">Spatial Reference of the data to be rendered</param>
		/// <param name="TrackCancel">Cancel tracker. during the long process, user may abort it.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		/// <summary>
		/// Copies the properties of the TIN Renderer to this object
		/// </summary>
		/// <param name="pSource">source</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

		/// <summary>
		/// Callers should check CanRender before Draw; the result comes from the native renderer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender();

		/// <summary>
		/// IPropertySupport members take raw IUnknown, so any COM object may be passed; the native
		/// side decides whether it is supported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// CanApply is separate from Applies, so an object may be recognised yet not applicable in
		/// the current state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// Returns the currently held value of the kind pUnk represents, as IUnknown; cast it to
		/// the expected interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// Apply returns the replaced value as IUnknown, so callers can restore it later.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object newObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// Declared void, so the dirty state is reported only through the COM HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as int; pass nonzero to reset the dirty flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Explicit IPersist.GetClassID sits beside the public one because IPersistStream inherits
		/// the same method name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		#endregion
	}
}
