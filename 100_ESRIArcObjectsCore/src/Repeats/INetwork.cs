/*
 * Builds traversal objects over a network. One is a forward star configured by a state flag and by
 * junction, edge-direction and turn weights. The other is an EID enumerator over one element type.
 * Member order defines the COM slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("19F99C80-A089-11D0-9CC9-00805F74D243")]
	[ComImport]
	[TypeLibType((short)256)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetwork
	{
		/// <summary>
		/// All four weights go in one call alongside honorState, which is marshaled as a four-byte
		/// BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IForwardStar CreateForwardStar(
			[In] bool honorState, 
			[MarshalAs(UnmanagedType.Interface), In] INetWeight pJunctionWeight, 
			[MarshalAs(UnmanagedType.Interface), In] INetWeight pFromToEdgeWeight, 
			[MarshalAs(UnmanagedType.Interface), In] INetWeight pToFromEdgeWeight, 
			[MarshalAs(UnmanagedType.Interface), In] INetWeight turnWeight);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetEID CreateNetBrowser(
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType);
	}
}
