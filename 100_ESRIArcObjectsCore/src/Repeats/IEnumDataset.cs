/*
 * Enumerates datasets over COM: Next returns the following IDataset and Reset rewinds. Declaring
 * Next before Reset fixes their vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("2d04c044-7766-11d0-b77d-00805f7ced21")]
	[ComImport]
	public interface IEnumDataset
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDataset Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
