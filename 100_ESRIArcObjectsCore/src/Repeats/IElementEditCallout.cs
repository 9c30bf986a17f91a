/*
 * COM interface with a single method that hands back an ISelectionTracker as a COM interface
 * pointer, occupying its only vtable slot.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	[ComImport, InterfaceType((short)1), TypeLibType((short)0x100), Guid("B6C88D50-E8B6-11D4-8408-0080C79F0371")]
	public interface IElementEditCallout
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		ISelectionTracker GetMoveTextSelectionTracker();
	}
}
