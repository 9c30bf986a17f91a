/*
 * Declares the managed wrapper for a COM selection tracker around a graphic polygon; the Guid ties
 * it to the COM class, and each InternalCall extern forwards to that object. Mouse and key events
 * arrive as plain integers, drawing targets a display plus a device-context handle, and move and
 * resize feedback objects come back through ref parameters. No managed state is kept.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	#region ClassInterface: ISelectionTracker
	/// <summary>
	/// Use this object to display a Selection handle around a graphic polygon.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8D1827B1-F336-11D0-83A5-080009B996CC")]
	public class PolygonTrackerClass : PolygonTracker, ISelectionTracker
	{
		#region Methods
		/// <summary>
		/// The cursor handle comes back as a 32-bit int via the OLE_HANDLE alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public extern virtual int QueryCursor([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		/// <summary>
		/// The enum result crosses as its underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.esriTrackerLocation")]
		public extern virtual esriTrackerLocation HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, ComAliasName("ESRI.ArcObjects.Core.esriTrackerStyle")] esriTrackerStyle Style);
		/// <summary>
		/// The button, shift and coordinate values pass through as 32-bit ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseDown([In] int Button, [In] int Shift, [In] int X, [In] int Y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseMove([In] int Button, [In] int Shift, [In] int X, [In] int Y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseUp([In] int Button, [In] int Shift, [In] int X, [In] int Y);
		/// <summary>
		/// The bool result is converted from the COM boolean returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool OnKeyDown([In] int keyCode, [In] int Shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool OnKeyUp([In] int keyCode, [In] int Shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Deactivate();
		/// <summary>
		/// [In, Out] ref sends the caller's current reference and reads the interface pointer back
		/// afterwards, so the variable may be replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QueryMoveFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback moveFeedback);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QueryResizeFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback resizeFeedback);
		#endregion
	}
	#endregion
}
