/*
 * Declares the dispatch event interface that a table-of-contents control raises for mouse, key and
 * label-edit input, plus one delegate per event with the same parameters so that .NET handlers can
 * be attached to each event. Events are matched by DispId, and the mouse events carry button and
 * shift state along with X and Y coordinates.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	[Guid("D6B75CEB-EE14-4C3C-83D9-1D1D8C7828C7")]
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface ITOCControlEvents
	{
		[PreserveSig]
		[DispId(1)]
		void OnMouseDown([In] int button, [In] int shift, [In] int X, [In] int Y);
		[PreserveSig]
		[DispId(2)]
		void OnMouseUp([In] int button, [In] int shift, [In] int X, [In] int Y);
		[PreserveSig]
		[DispId(3)]
		void OnMouseMove([In] int button, [In] int shift, [In] int X, [In] int Y);
		[PreserveSig]
		[DispId(4)]
		void OnDoubleClick([In] int button, [In] int shift, [In] int X, [In] int Y);
		[PreserveSig]
		[DispId(5)]
		void OnKeyDown([In] int keyCode, [In] int shift);
		[PreserveSig]
		[DispId(6)]
		void OnKeyUp([In] int keyCode, [In] int shift);
		/// <summary>
		/// CanEdit is passed by reference in and out, so a handler can change it and the new value
		/// goes back to the caller.
		/// </summary>
		[PreserveSig]
		[DispId(7)]
		void OnBeginLabelEdit([In] int X, [In] int Y, [In, Out] ref bool CanEdit);
		/// <summary>
		/// The new label arrives as a BSTR marshaled to a string, and CanEdit is returned to the
		/// caller after the handler runs.
		/// </summary>
		[PreserveSig]
		[DispId(8)]
		void OnEndLabelEdit([In] int X, [In] int Y, [In, MarshalAs(UnmanagedType.BStr)] string newLabel, [In, Out] ref bool CanEdit);
	}

	//
	// ITOCControlEvents Delegates
	//
	[ComVisible(false)]
	public delegate void ITOCControlEvents_OnMouseDownEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y);

	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM type export, so they serve only .NET
	/// subscribers.
	/// </summary>
	[ComVisible(false)]
	public delegate void ITOCControlEvents_OnMouseUpEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y);

	[ComVisible(false)]
	public delegate void ITOCControlEvents_OnMouseMoveEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y);

	[ComVisible(false)]
	public delegate void ITOCControlEvents_OnDoubleClickEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y);

	[ComVisible(false)]
	public delegate void ITOCControlEvents_OnKeyDownEventHandler([In] int keyCode, [In] int shift);

	[ComVisible(false)]
	public delegate void ITOCControlEvents_OnKeyUpEventHandler([In] int keyCode, [In] int shift);

	[ComVisible(false)]
	public delegate void ITOCControlEvents_OnBeginLabelEditEventHandler([In] int X, [In] int Y, [In, Out] ref bool CanEdit);

	[ComVisible(false)]
	public delegate void ITOCControlEvents_OnEndLabelEditEventHandler([In] int X, [In] int Y, [In, MarshalAs(UnmanagedType.BStr)] string newLabel, [In, Out] ref bool CanEdit);
}
