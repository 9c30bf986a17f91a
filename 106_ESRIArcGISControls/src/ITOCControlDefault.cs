/*
 * Declares the COM dispatch interface of a table-of-contents control so .NET code can call it
 * through IDispatch, with each method bound by its DispId rather than by vtable order. HitTest and
 * GetSelectedItem report an item through ref parameters, SelectItem takes one back, and
 * SetActiveView and SetBuddyControl link the control to a view or a partner control.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Controls
{
	[Guid("DAA3AECE-0C15-42BA-A34D-0DFE38C68586")]
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface ITOCControlDefault
	{
		//
		// ITOCControlDefault Members
		//
		[PreserveSig]
		[DispId(-552)]
		void AboutBox();
		/// <summary>
		/// Every argument after Y is passed by reference in and out, so callers supply initialized
		/// variables and read back the item type, map, layer, object and VARIANT data from them.
		/// </summary>
		[PreserveSig]
		[DispId(5)]
		void HitTest([In] int X, [In] int Y, [In, Out] ref esriTOCControlItem ItemType, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBasicMap BasicMap, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ILayer Layer, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object Unk, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
		[PreserveSig]
		[DispId(6)]
		void Update();
		[PreserveSig]
		[DispId(7)]
		void SetActiveView([In, MarshalAs(UnmanagedType.Interface)] IActiveView ActiveView);
		[PreserveSig]
		[DispId(11)]
		void SetBuddyControl([In, MarshalAs(UnmanagedType.IDispatch)] object pTOCBuddy);
		[PreserveSig]
		[DispId(15)]
		void GetSelectedItem([In, Out] ref esriTOCControlItem ItemType, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBasicMap BasicMap, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ILayer Layer, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object Unk, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
		[PreserveSig]
		[DispId(16)]
		void SelectItem([In, MarshalAs(UnmanagedType.IUnknown)] object Unk, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Data);
	}
}
