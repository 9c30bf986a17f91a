/*
 * Declares a COM interface that keys IGUIDSet objects by integer ID, offering add, remove, lookup
 * by ID and a count. Unlike its neighbours, it has no OLE Automation type-library flag.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("8892B17E-52DB-4481-999B-E6769777B2A1")]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IIndexedGUIDSets
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Add([In()] int ID, [In(), MarshalAs(UnmanagedType.Interface)] IGUIDSet GUIDSet);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([In()] int ID);
		/// <summary>
		/// Find and Size are declared void, so their results come back through out parameters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Find([In()] int ID, [MarshalAs(UnmanagedType.Interface)] out IGUIDSet GUIDSet);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Size(out int Size);
	}
}
