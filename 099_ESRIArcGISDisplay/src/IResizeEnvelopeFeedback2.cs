/*
 * Declares a second COM envelope-resize interface. Unlike the first, it redeclares the base's
 * Symbol and Display members and adds an AspectRatio property. It also uses IGeometry instead of
 * IEnvelope for both Start and Stop. Start receives a geometry and a point, MoveTo receives
 * further points, and Stop returns a geometry. Properties and methods are interleaved, and since
 * calls bind by slot position, the interleaving must be kept.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IResizeEnvelopeFeedback2
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("4E08B551-F52B-11D3-9315-00600802E603")]
	public interface IResizeEnvelopeFeedback2 : IDisplayFeedback
	{
		#region Methods
		/// <summary>
		/// The DispId values serve automation clients only, because vtable calls on this IUnknown
		/// interface still bind by declaration order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		ESRI.ArcGIS.Display.ISymbol Symbol
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get; 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Display is write-only here, so code that needs the display back must keep its own
		/// reference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		ESRI.ArcGIS.Display.IScreenDisplay Display
		{
			[param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// new hides the IDisplayFeedback member with the same signature, and hDC is a
		/// device-context OLE_HANDLE held in a 32-bit integer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void Refresh([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] System.Int32 hDC);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MoveTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// ResizeEdge is an enum passed by value, and the In attribute on the setter marks the
		/// value as input-only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		ESRI.ArcGIS.Display.esriEnvelopeEdge ResizeEdge
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get; 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}

		[System.Runtime.InteropServices.DispId(1610743810)]
		ESRI.ArcGIS.Display.esriEnvelopeConstraints Constraint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get; 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}

		/// <summary>
		/// AspectRatio is a double read and written by value. The declaration places no range on
		/// it, so zero or negative ratios are not excluded here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743812)]
		System.Double AspectRatio
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get; 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}

		/// <summary>
		/// The first parameter is typed IGeometry even though it is named envelope, so any geometry
		/// interface pointer is accepted at the managed boundary.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Start([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry envelope, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// Casting the returned IGeometry to a narrower interface queries the COM object for that
		/// interface's Guid, and the cast throws InvalidCastException if the object does not
		/// support it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IGeometry Stop();
		#endregion
	}
	#endregion
}
