/*
 * Imports a native COM interface over an integer-indexed collection of styles: add one, clear all,
 * or remove or fetch one by index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100), Guid("C71D1624-0776-45C9-B956-7E7734929F48")]
	public interface IFEGraphicStyleCollection
	{
		/// <summary>
		/// Index is optional; a caller that omits it sends -1 to the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddFEGraphicStyle([In, MarshalAs(UnmanagedType.Interface)] IFEGraphicStyle Style, [In, Optional, DefaultParameterValue(-1)] int Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ClearFEGraphicStyleCollection();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveFEGraphicStyle([In] int Index);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		IFEGraphicStyle FEGraphicStyle([In] int Index);
	}
}
