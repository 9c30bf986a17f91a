/*
 * Enumerates strings over COM: the marshaler converts and frees the BSTR that Next returns. Reset
 * rewinds the enumeration.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
	[Guid("18a45ba8-1266-11d1-86ad-0000f8751720")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IEnumBSTR
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
