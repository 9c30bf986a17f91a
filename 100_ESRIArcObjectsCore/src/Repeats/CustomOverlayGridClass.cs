/*
 * Wraps a COM grid coclass that serves two grid interfaces, stream persistence, cloning and a
 * graphics-composite interface from one object. The grid calls take a map frame, and some also
 * take a display, graphics container or device handle. Visibility is read and written as four
 * booleans per element, in left, top, right, bottom order. ICustomOverlayGrid and IMapGrid share
 * signatures, so IMapGrid and IPersist get explicit implementations. Every member is an
 * InternalCall stub forwarded to COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ComImport and the Guid let new CustomOverlayGridClass() create the COM object by CLSID, and
	/// TypeLibType(2) marks it as creatable.
	/// </summary>
	[ComImport]
	[Guid("FF501C8A-D74B-11D2-9F43-00C04F6BC78E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	public class CustomOverlayGridClass : CustomOverlayGrid, ICustomOverlayGrid, IMapGrid, IPersistStream, IPersist, IClone, IGraphicsComposite
	{
		/// <summary>
		/// The results come back through four out bools for the left, top, right and bottom sides.
		/// Ticks and subticks below follow the same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLabelVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
		/// <summary>
		/// The flags go in the same left, top, right, bottom order that QueryLabelVisibility
		/// returns them in. A query followed by a set therefore keeps each side aligned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuerySubTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		/// <summary>
		/// The map frame is passed as a COM interface pointer, and the COM object reads from it to
		/// pick its defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDefaults([In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// Both the frame and the graphics container cross as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GenerateGraphics([In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In][MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);
		/// <summary>
		/// hDC crosses as an int under the OLE_HANDLE alias, dpi as a plain int, and PixelBounds by
		/// reference as a tagRECT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForOutput([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] int dpi, [In] ref tagRECT PixelBounds, [In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// IMapGrid declares the same members as ICustomOverlayGrid. This block implements them
		/// explicitly so IMapGrid binds its own slots, while the public versions above serve
		/// ICustomOverlayGrid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.QueryLabelVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.QueryTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.QuerySubTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetDefaults([In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.GenerateGraphics([In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In][MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.PrepareForOutput([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] int dpi, [In] ref tagRECT PixelBounds, [In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// The public GetClassID serves IPersistStream, and IPersist gets an explicit slot further
		/// down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int flag. Under IPersistStream, a nonzero value asks the object to
		/// clear its dirty state once the save succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Under IPersistStream, this reports in a ULARGE_INTEGER the most bytes Save may write, so
		/// callers can size the stream first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// The explicit implementation keeps IPersist's GetClassID separate from the public one
		/// that serves IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		/// <summary>
		/// Clone, Assign, IsEqual and IsIdentical pass the other object as an IClone interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
	}
}
