/*
 * Wraps a COM feedback object for modifying a circular arc on screen, with each extern
 * InternalCall member forwarded to the COM object for the class Guid. The signatures show the
 * flow: Start takes the arc and a point, MoveTo takes further points, and Refresh repaints on a
 * device context handle. Stop takes a final point and returns an ICircularArc, while Abort takes
 * nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	[ComImport, Guid("4B2D14A8-6E54-48A5-8B38-A0F174BE5ACA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ModifyCircularArcFeedbackClass : ModifyCircularArcFeedback, IDisplayFeedback, IDisplayFeedback2, IModifyCircularArcFeedback
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// Explicit IDisplayFeedback2 versions of Refresh and MoveTo, which are chosen for calls
		/// made through that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplayFeedback2.Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplayFeedback2.MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ICircularArc Arc, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.ICircularArc Stop([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Abort();
	    /// <summary>
	    /// Display is an extern property whose get and set accessors are each InternalCall, so
	    /// reading or assigning it goes straight to the COM object.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
