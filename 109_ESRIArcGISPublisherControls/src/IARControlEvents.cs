/*
 * Declares the outgoing event interface of the ArcReader map control, together with one managed
 * delegate per event. IARControlEvents is a pure dispinterface (InterfaceIsIDispatch), so the
 * native control raises events by calling IDispatch::Invoke with these dispatch ids, and the ids
 * must match the control's type library. Each delegate repeats the parameter list and marshalling
 * of its event method, so a handler with that signature can receive the event. ComVisible(false)
 * hides the delegates from COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
    [ComImport]
    [Guid("75A015AA-613A-42F9-B1C5-27C3D50FE95E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IARControlEvents
    {
		/// <summary>
		/// Mouse events pass button, shift, x and y as four ints. OnMouseUp, OnMouseMove and
		/// OnDoubleClick use the same shape, which is why their delegates share one parameter list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(1)]
		void OnMouseDown(
			[In] int button,
			[In] int shift,
			[In] int x,
			[In] int y);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(2)]
		void OnBeforeScreenDraw();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(3)]
		void OnAfterScreenDraw();
		
		/// <summary>
		/// The document name arrives as a BSTR and is converted to a managed string before handlers
		/// see it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(4)]
		void OnDocumentLoaded(
			[In][MarshalAs(UnmanagedType.BStr)] string sDocument);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(5)]
		void OnDocumentUnloaded();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(6)]
		void OnFocusARMapChanged(
			[In][MarshalAs(UnmanagedType.Interface)] ARMap pNewFocusMap);
		
		/// <summary>
		/// The new view is passed as a bare IDispatch, so handlers receive a plain object and must
		/// cast it or use late binding to reach its members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(7)]
		void OnCurrentViewChanged(
			[In][MarshalAs(UnmanagedType.IDispatch)] object pNewCurrentView);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(8)]
		void OnMouseUp(
			[In] int button,
			[In] int shift,
			[In] int x,
			[In] int y);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(9)]
		void OnMouseMove(
			[In] int button,
			[In] int shift,
			[In] int x,
			[In] int y);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(10)]
		void OnDoubleClick(
			[In] int button,
			[In] int shift,
			[In] int x,
			[In] int y);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(11)]
		void OnKeyDown(
			[In] int keyCode,
			[In] int shift);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(12)]
		void OnKeyUp(
			[In] int keyCode,
			[In] int shift);
		
		/// <summary>
		/// suppressAction is passed by reference in both directions, so the value a handler leaves
		/// in it is returned to the control after the event. data arrives as a VARIANT unpacked
		/// into an object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(13)]
		void OnAction(
			[In] esriARAction action,
			[In][MarshalAs(UnmanagedType.Struct)] object data,
			[In][Out] ref bool suppressAction);
    }

/// <summary>
/// Only this delegate has a ref parameter. With several subscribers on a multicast delegate, each
/// handler sees the value left by the previous one, and the last handler's value is what goes back.
/// </summary>
[ComVisible(false)] public delegate void IARControlEvents_OnActionEventHandler([In]  esriARAction action, [In][MarshalAs(UnmanagedType.Struct)]  object data, [In][Out]  ref bool suppressAction);
[ComVisible(false)] public delegate void IARControlEvents_OnAfterScreenDrawEventHandler();
[ComVisible(false)] public delegate void IARControlEvents_OnBeforeScreenDrawEventHandler();
[ComVisible(false)] public delegate void IARControlEvents_OnCurrentViewChangedEventHandler([In][MarshalAs(UnmanagedType.IDispatch)]  object pNewCurrentView);
[ComVisible(false)] public delegate void IARControlEvents_OnDocumentLoadedEventHandler([In][MarshalAs(UnmanagedType.BStr)]  string sDocument);
[ComVisible(false)] public delegate void IARControlEvents_OnDocumentUnloadedEventHandler();
[ComVisible(false)] public delegate void IARControlEvents_OnDoubleClickEventHandler([In]  int button, [In]  int shift, [In]  int x, [In]  int y);
[ComVisible(false)] public delegate void IARControlEvents_OnFocusARMapChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)]  ARMap pNewFocusMap);
[ComVisible(false)] public delegate void IARControlEvents_OnKeyDownEventHandler([In]  int keyCode, [In]  int shift);
[ComVisible(false)] public delegate void IARControlEvents_OnKeyUpEventHandler([In]  int keyCode, [In]  int shift);
[ComVisible(false)] public delegate void IARControlEvents_OnMouseDownEventHandler([In]  int button, [In]  int shift, [In]  int x, [In]  int y);
[ComVisible(false)] public delegate void IARControlEvents_OnMouseMoveEventHandler([In]  int button, [In]  int shift, [In]  int x, [In]  int y);
[ComVisible(false)] public delegate void IARControlEvents_OnMouseUpEventHandler([In]  int button, [In]  int shift, [In]  int x, [In]  int y);
}
