/*
 * Imports a native COM interface for coordinate work: listing datum names, looking up a datum's
 * ellipsoid, and converting one location into several output forms in a single call.
 */
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1), Guid("AA73A814-7E89-4829-8F49-29002C77DE3C")]
	public interface ICoordinateTool
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		string[] GetDatumList();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetDatumEllipsoid([In, MarshalAs(UnmanagedType.Struct)] object vDatum);
		/// <summary>
		/// The value and both datums cross as VARIANTs, and the two points and three strings are
		/// read in and written back, so each converted result reaches the caller through its ref
		/// argument rather than a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertLocation([In, MarshalAs(UnmanagedType.Struct)] object vValue, [In] int iFormat, [In, MarshalAs(UnmanagedType.Struct)] object vFromDatum, [In, MarshalAs(UnmanagedType.Struct)] object vToDatum, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IPoint pointWGS84, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IPoint pointDatum, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDMS, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strUTM, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strMGRS);
	}
}
