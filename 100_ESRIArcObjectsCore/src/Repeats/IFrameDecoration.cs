/*
 * Declares an IUnknown-based COM interface for a decoration tied to a geometry on an IDisplay. It
 * carries a name and a short rounding value, fills a caller's envelope with bounds, derives a
 * geometry from a shape and draws it.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, InterfaceType((short) 1), Guid("6A75A961-36FC-44A9-8BAF-30195DE20C58"), TypeLibType((short) 256)]
	public interface IFrameDecoration
	{
		[DispId(1610678272)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(1610678280)]
		short CornerRounding { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		/// <summary>
		/// Bounds is passed in rather than out, so the caller supplies the IEnvelope object, and
		/// any result has to be written into that object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry GetGeometry([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
	}
}
