/*
 * Wraps a COM callout tracker: the runtime forwards every call to the object behind the class
 * Guid. Mouse and key handlers receive raw button, shift, coordinate and key values as ints.
 * HitTest and QueryCursor answer for a single point. Draw paints with a device context handle and
 * a style. The ISelectionTracker properties are explicit, so a caller reads or sets Geometry,
 * Locked and ShowHandles only through that interface type.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("A761D651-065F-11D4-826F-0080C79F0371")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CalloutTrackerClass : CalloutTracker, ICalloutTracker
	{
		/// <summary>
		/// The cursor comes back as an OLE_HANDLE int, not as a .NET cursor object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int QueryCursor([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		/// <summary>
		/// HitTest returns an esriTrackerLocation enum value rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriTrackerLocation HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		/// <summary>
		/// hDC is a device context handle carried as int, passed alongside the IDisplay and the
		/// tracker style.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] esriTrackerStyle Style);
		/// <summary>
		/// OnMouseDown, OnMouseMove and OnMouseUp return nothing, so the caller gets no signal from
		/// them about whether the event was used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		/// <summary>
		/// OnKeyDown, OnKeyUp and Deactivate return a bool from the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnKeyDown([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnKeyUp([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
		/// <summary>
		/// The feedback is passed by ref as In and Out, so the caller's reference goes in and may
		/// be replaced by a different object on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryMoveFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback moveFeedback);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryResizeFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback resizeFeedback);
	    /// <summary>
	    /// These explicit ISelectionTracker properties belong to an interface the class gets
	    /// through the interfaces it lists, so a caller must cast to ISelectionTracker to use them.
	    /// </summary>
	    extern IGeometry ISelectionTracker.Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern bool ISelectionTracker.Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern bool ISelectionTracker.ShowHandles { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
