/*
 * Enumerates dataset names over COM: Next returns the following IDatasetName and Reset rewinds.
 * Declaring Next before Reset fixes their vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("89e75919-c287-11d1-aa77-00c04fa33a15")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IEnumDatasetName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatasetName Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
