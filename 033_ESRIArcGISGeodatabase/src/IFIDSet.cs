/*
 * Declares a COM set of 64-bit object IDs with add, delete, lookup, count and clearing, plus
 * cursor-style iteration through Next and Reset.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("D79BDAF1-CAA8-11D2-B2BE-0000F878229E")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFIDSet
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] long OID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete([In] long OID);

		/// <summary>
		/// Find reports membership through its out flag rather than a return value, and Next
		/// likewise delivers each OID through an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Find([In] long OID, out bool doesExist);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next(out long OID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		long Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEmpty();
	}
}
