/*
 * Declares a COM view of an index, extending IIndex, that reports its name, its fields and whether
 * it is unique and ascending. All four members are getters, so nothing here changes the index.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	[Guid("2063FD02-4CE0-11D1-89DB-006097AFF44E")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IIndexEdit : IIndex
	{
		/// <summary>
		/// The name arrives as a BSTR, which interop turns into a managed string, and a null BSTR
		/// becomes null.
		/// </summary>
		[DispId(1610678272)]
		string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		bool IsUnique
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678274)]
		bool IsAscending
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678275)]
		ESRI.ArcGIS.Geodatabase.IFields Fields
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
