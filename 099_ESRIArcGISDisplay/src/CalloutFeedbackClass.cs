/*
 * Wraps a COM callout feedback object that serves ICalloutFeedback, ICalloutFeedback2 and
 * IGeodeticLineFeedback, marshaling each call to the object behind the class Guid. Public methods
 * answer callers that hold the class or the first interface. The ICalloutFeedback2 members with
 * matching names are explicit, so a caller holding that interface reaches those entries instead.
 * Start receives the symbol and geometry, while Stop takes none, so the object keeps them between
 * calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
	[ComImport]
	[Guid("E4543892-040C-11D4-8267-0080C79F0371")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CalloutFeedbackClass : CalloutFeedback, ICalloutFeedback, ICalloutFeedback2, IGeodeticLineFeedback
	{
        /// <summary>
        /// The IDisplayFeedback Display property is explicit and setter-only, so it can be assigned
        /// through that interface but never read back.
        /// </summary>
        extern ESRI.ArcGIS.Display.IScreenDisplay ESRI.ArcGIS.Display.IDisplayFeedback.Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IPolyline Stop();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveAnchorTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		/// <summary>
		/// Symbol is readable and writable only through an ICalloutFeedback2 reference.
		/// </summary>
		extern ISymbol ICalloutFeedback2.Symbol
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// ICalloutFeedback2 Display is also setter-only, so code that needs the display must keep
		/// its own reference.
		/// </summary>
		extern IScreenDisplay ICalloutFeedback2.Display
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICalloutFeedback2.Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICalloutFeedback2.MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		/// <summary>
		/// This public Start overload adds a ReferenceScale double to the three-argument form.
		/// Because it is public, callers can reach it without casting to ICalloutFeedback2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double ReferenceScale);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPolyline ICalloutFeedback2.Stop();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICalloutFeedback2.MoveAnchorTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
	}
}
