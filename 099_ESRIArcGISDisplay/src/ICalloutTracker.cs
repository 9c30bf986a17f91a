/*
 * Declares a COM-imported tracker interface for callouts that extends ISelectionTracker. Its
 * members cover cursor lookup, hit testing, drawing into a device context, and forwarding mouse
 * and keyboard input, and each one reaches the unmanaged object through its vtable slot in the
 * declared order.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("A761D652-065F-11D4-826F-0080C79F0371")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICalloutTracker : ISelectionTracker
	{
		/// <summary>
		/// The returned int is a handle value, as the OLE_HANDLE alias marks, not a count or an
		/// index.
		/// </summary>
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		int QueryCursor([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		esriTrackerLocation HitTest([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] esriTrackerStyle Style);
		/// <summary>
		/// The mouse handlers take the button, the shift state and the x, y position as plain ints.
		/// </summary>
		void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		bool OnKeyDown([In] int keyCode, [In] int shift);
		bool OnKeyUp([In] int keyCode, [In] int shift);
		bool Deactivate();
		/// <summary>
		/// Both query methods pass the feedback by ref with In and Out, so the caller supplies a
		/// reference and receives whatever the object writes back into it.
		/// </summary>
		void QueryMoveFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback moveFeedback);
		void QueryResizeFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback resizeFeedback);
	}
}
