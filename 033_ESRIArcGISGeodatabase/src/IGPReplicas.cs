/*
 * Imports by IID a COM interface for an indexed collection of IGPReplica objects, with removal,
 * appending, insertion and a Count.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	// Definition of interface: ESRI.ArcGIS.Geodatabase.IGPReplicas
	[Guid("12AE744E-EB1D-46F5-8E94-650EA55BC9F9")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPReplicas
	{
		void Remove([In] int Index);
		void RemoveAll();
		void Add([In][MarshalAs(UnmanagedType.Interface)] IGPReplica Replica);
		void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IGPReplica Replica);
		/// <summary>
		/// Count is declared after the methods, so its getter takes the last vtable slot; moving it
		/// would misalign the calls.
		/// </summary>
		int Count { get; }
	}

}
