/*
 * Imports a native COM factory that converts message strings to and from moleMessageStringType,
 * makes a new graphic from a string, attaches a string to an existing graphic, and computes a
 * scale for a desired height.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, Guid("35746794-6016-4E40-A33D-35F67255B49D"), InterfaceType((short) 1), TypeLibType((short) 0x100)]
	public interface IFEGraphicFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: ComAliasName("ESRI.ArcGIS.DefenseSolutions.moleMessageStringType")]
		moleMessageStringType DecodeMessageString([In, MarshalAs(UnmanagedType.BStr)] string MessageString);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		string EncodeMessageString([In, ComAliasName("ESRI.ArcGIS.DefenseSolutions.moleMessageStringType"), Out] ref moleMessageStringType eMST);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFEGraphic Make([In, MarshalAs(UnmanagedType.BStr)] string MessageString);
		/// <summary>
		/// Attach and CalculateScale carry an extra TypeLibFunc flag but still occupy vtable slots
		/// after Make, so they must keep their position; Graphic is in and out, so the caller reads
		/// it back after the call.
		/// </summary>
		[TypeLibFunc((short) 0x40)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Attach([In, Out, MarshalAs(UnmanagedType.Interface)] ref IFEGraphic Graphic, [In, MarshalAs(UnmanagedType.BStr)] string MessageString);
		[TypeLibFunc((short) 0x40)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double CalculateScale([In] double DesiredHeight);
	}
}
