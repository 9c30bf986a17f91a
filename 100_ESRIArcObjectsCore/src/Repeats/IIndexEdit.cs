/*
 * Declares a COM interface, extending IIndex, that reports an index's name, whether it is unique,
 * whether it is ascending and the fields it covers. All four properties are get-only, so the index
 * definition cannot be changed through this interface.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[ComImport, InterfaceType(1), TypeLibType(256), Guid("2063FD02-4CE0-11D1-89DB-006097AFF44E")]
	public interface IIndexEdit : IIndex
	{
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

		/// <summary>
		/// Fields returns an IFields interface pointer from the COM object rather than a copy.
		/// </summary>
		[DispId(1610678275)]
		IFields Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}
}
