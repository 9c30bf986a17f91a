/*
 * Imports a native COM interface that repeats the two display-rendering calls and adds two that
 * draw a given envelope, again returning either a raw handle or an OLE picture. Because an
 * IUnknown-based imported interface is called through its vtable by position, the four methods
 * must keep their declared order and nothing may be inserted between them.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using stdole;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100), Guid("74F5A62B-4022-4E43-908D-E89C3E9C0F28")]
	public interface ICreateBitmap2
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		int DrawToDIB([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);
		[return: ComAliasName("stdole.IPictureDisp")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPictureDisp DrawToPicture([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);
		/// <summary>
		/// Unlike DrawToDIB, this takes an envelope instead of a display and has no expansion
		/// argument.
		/// </summary>
		[return: ComAliasName("stdole.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int DrawToDIBWithExtent([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] int lWidth, [In] int lHeight, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);
		/// <summary>
		/// Picture counterpart of DrawToDIBWithExtent, returned as an IPictureDisp interface rather
		/// than a raw int handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IPictureDisp")]
		IPictureDisp DrawToPictureWithExtent([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] int lWidth, [In] int lHeight, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);
	}
}
