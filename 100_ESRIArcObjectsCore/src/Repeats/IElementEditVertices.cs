/*
 * COM interface whose one method returns an ISelectionTracker, marshalled as an interface pointer
 * from its only vtable slot.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	[ComImport, InterfaceType((short)1), TypeLibType((short)0x100), Guid("86F32B62-7667-11D2-A2D3-080009B6F22B")]
	public interface IElementEditVertices
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		ISelectionTracker GetMoveVerticesSelectionTracker();
	}
}
