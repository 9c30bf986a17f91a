/*
 * Declares an IUnknown-based COM interface for a two-step flow. GenerateNameMapping builds an
 * IEnumNameMapping from source names and a target name and returns a bool. The mapping it outputs
 * is the input that both NumberObjectsToTransfer and Transfer take.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("9B6B1AD3-E0E7-11D3-8118-00C04F686238"), InterfaceType((short) 1), TypeLibType((short) 256)]
	public interface IGeoDBDataTransfer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GenerateNameMapping([In, MarshalAs(UnmanagedType.Interface)] IEnumName from, [In, MarshalAs(UnmanagedType.Interface)] IName toName, [MarshalAs(UnmanagedType.Interface)] out IEnumNameMapping to);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Transfer([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from, [In, MarshalAs(UnmanagedType.Interface)] IName toName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		int NumberObjectsToTransfer([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from);
	}
}
