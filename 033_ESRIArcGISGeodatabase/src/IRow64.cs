/*
 * Declares a row interface that exposes the object id as a 64-bit value alongside indexed field
 * access, redeclaring the buffer members so they keep their vtable slots ahead of OID64.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using ESRI.ArcGIS;
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.GuidAttribute("48007814-923C-4BD3-ABAD-4C2D38A6D562")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRow64 : ESRI.ArcGIS.Geodatabase.IRowBuffer
	{
    /// <summary>
    /// IndexerName makes this C# indexer compile to get_Value and set_Value accessors, so row[i]
    /// maps to the COM Value property; values travel as VARIANTs.
    /// </summary>
    [IndexerName("Value")][DispId(1610678272)]
    object this[[In] int Index] { [return: MarshalAs(UnmanagedType.Struct)][MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Struct)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    [DispId(1610678274)]
    IFields Fields { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Read-only and typed long, so ids beyond the 32-bit range fit.
    /// </summary>
    [DispId(1610743808)]
    long OID64 { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

}
