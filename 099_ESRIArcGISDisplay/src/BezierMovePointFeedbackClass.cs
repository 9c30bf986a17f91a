/*
 * Wraps a COM feedback object for moving a point of a polyline, with each call marshaled to the
 * object behind the class Guid. Start receives the polyline, while Stop takes nothing and returns
 * a polyline, so the object holds that line between the two calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2B9F6607-D580-11D2-9F33-00C04F6BC8DD")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class BezierMovePointFeedbackClass : BezierMovePointFeedback, ILineMovePointFeedback
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		/// <summary>
		/// pointIndex is a plain int position passed unchanged to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] IPolyline polyline, [In] int pointIndex, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolyline Stop();
	    /// <summary>
	    /// Display can be read and set on the class itself, unlike the setter-only explicit form
	    /// found on callout feedback.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
