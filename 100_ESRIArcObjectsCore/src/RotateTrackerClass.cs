/*
 * Managed handle for a creatable COM tracker object: the runtime forwards each extern method to
 * it, and the managed class holds no state. AddGeometry and AddPoint pass geometry in,
 * ClearGeometry takes no arguments, and the mouse and key methods pass input to the same COM
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("66770312-FBC0-11D1-A24E-080009B6F22B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RotateTrackerClass : RotateTracker, IRotateTracker
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown();

		/// <summary>
		/// Among the mouse methods, only this one receives a point, while OnMouseDown and OnMouseUp
		/// take no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove([MarshalAs(UnmanagedType.Interface)] IPoint mapPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnMouseUp();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnKeyDown([In] int keyCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddGeometry([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPoint([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] IMarkerSymbol sym);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearGeometry();
	}
}
