/*
 * Imports a native COM interface that renders a display at a given pixel width and height,
 * expansion factor and background color, returning either a raw handle or an OLE picture object.
 */
using ESRI.ArcGIS.Display;
using stdole;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100), Guid("DEC9BDAB-A310-45DD-A236-6A3E6D4C9E54")]
	public interface ICreateBitmap
	{
		/// <summary>
		/// The handle arrives as a plain int tagged with the OLE_HANDLE alias, so managed code gets
		/// no wrapper around it and must not treat it as an object reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		int DrawToDIB([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: ComAliasName("stdole.IPictureDisp")]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPictureDisp DrawToPicture([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);
	}
}
