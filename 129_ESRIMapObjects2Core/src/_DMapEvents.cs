/*
 * Declares the dispatch-only event interface through which a native map control reports mouse,
 * keyboard, click, file drag-and-drop and layer-drawing events to .NET code. Calls arrive through
 * IDispatch, so each event is matched by its DispId, not by its name or position, and changing an
 * ID disconnects that event. The delegates in the neighbouring files repeat these signatures one
 * for one, so a change here must be made there too.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("9BD6A64A-CE75-11D1-AF04-204C4F4F5020")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DMapEvents
	{
		/// <summary>
		/// Negative DispIds follow the standard OLE stock-event numbering, while the positive IDs 1
		/// to 8 belong to this control alone.
		/// </summary>
		[DispId(-605)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
		[DispId(-607)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
		[DispId(-606)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
		[DispId(-602)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyDown(short KeyCode, short Shift);
		[DispId(-603)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyPress(short KeyAscii);
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DrawingCanceled();
		/// <summary>
		/// index identifies the layer being drawn, and hDC carries its device-context handle as a
		/// 32-bit int, as the OLE_HANDLE alias marks.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeLayerDraw(short index, [ComAliasName("stdole.OLE_HANDLE")] int hDC);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterLayerDraw(short index, bool canceled, [ComAliasName("stdole.OLE_HANDLE")] int hDC);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterTrackingLayerDraw([ComAliasName("stdole.OLE_HANDLE")] int hDC);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeTrackingLayerDraw([ComAliasName("stdole.OLE_HANDLE")] int hDC);
		[DispId(-600)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Click();
		[DispId(-601)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DblClick();
		/// <summary>
		/// fileNames is marshaled as a bare IDispatch object rather than a string array, so a
		/// handler must query it late-bound to read the names.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DropFiles([MarshalAs(UnmanagedType.IDispatch)] object fileNames, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
		/// <summary>
		/// dropValid is passed by reference so that the handler's answer on whether a drop is
		/// accepted flows back to the control.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DragFiles([MarshalAs(UnmanagedType.IDispatch)] object fileNames, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y, short state, ref bool dropValid);
		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DrawError(short index);
	}
}
