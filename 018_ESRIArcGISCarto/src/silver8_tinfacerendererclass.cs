/*
 * Declares the managed COM interop surface for a TIN face renderer: an interface bound by CoClass
 * to a class in which every member is an extern InternalCall, so the runtime forwards each call to
 * the underlying COM object and no logic runs in managed code. The interface and class share one
 * GUID, and the interface names TinFaceRendererClass as its CoClass, so writing new
 * TinFaceRenderer() in C# creates an instance of the class. One object carries drawing, copying,
 * illumination, property application, legend and stream persistence together.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Has no members of its own; it only merges the listed interfaces so that one reference
	/// reaches all of them.
	/// </summary>
	[Guid("F12E6DF0-384C-11D2-B1F2-00C04F8EDEFF"), ComImport]
	[CoClass( typeof( TinFaceRendererClass ) )]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface TinFaceRenderer : ITinSingleSymbolRenderer, ITinRenderer, ITerrainRenderer, ITinIllumination, IPropertySupport, ILegendInfo, IPersistStream, IPersist
	{
	}

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach the object
	/// only through the interfaces listed here.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F12E6DF0-384C-11D2-B1F2-00C04F8EDEFF")]
	public class TinFaceRendererClass : TinFaceRenderer, ITinSingleSymbolRenderer, ITinRenderer, ITerrainRenderer, ITinIllumination, IPropertySupport, ILegendInfo, IPersistStream, IPersist
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy([In] [MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender();

		/// <summary>
		/// These explicit implementations give ITerrainRenderer its own Draw, Copy and CanRender
		/// slots, so a call made through that interface is dispatched separately from the public
		/// methods of the same signature above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainRenderer.Draw([In] esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainRenderer.Copy([In] [MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITerrainRenderer.CanRender();

		/// <summary>
		/// The property-support methods take and return objects marshaled as IUnknown, so any COM
		/// object can be passed in without a specific interface type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object newObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load and Save move the renderer's state through a COM IStream, and fClearDirty is passed
		/// as an int rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size is handed back through an out _ULARGE_INTEGER struct instead of a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// IPersist.GetClassID gets its own explicit slot, separate from the public GetClassID,
		/// although both fill an out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
	}
}
