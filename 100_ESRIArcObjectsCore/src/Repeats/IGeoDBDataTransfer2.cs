/*
 * Extends IGeoDBDataTransfer with Delete, which takes the same mapping and target name as
 * Transfer. The three inherited members are declared again first, because COM interop lays out the
 * vtable only from the members listed in this interface itself.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, TypeLibType((short) 256), Guid("69EBDA67-D1FC-4F5A-829F-3E73098CD6D7"), InterfaceType((short) 1)]
	public interface IGeoDBDataTransfer2 : ESRI.ArcObjects.Core.IGeoDBDataTransfer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GenerateNameMapping([In, MarshalAs(UnmanagedType.Interface)] IEnumName from, [In, MarshalAs(UnmanagedType.Interface)] IName toName, [MarshalAs(UnmanagedType.Interface)] out IEnumNameMapping to);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Transfer([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from, [In, MarshalAs(UnmanagedType.Interface)] IName toName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		int NumberObjectsToTransfer([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from);
		/// <summary>
		/// Delete must stay after the redeclared members so that it keeps the fourth own slot.
		/// Moving it earlier would shift the inherited calls onto the wrong native entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from, [In, MarshalAs(UnmanagedType.Interface)] IName toName);
	}
}
