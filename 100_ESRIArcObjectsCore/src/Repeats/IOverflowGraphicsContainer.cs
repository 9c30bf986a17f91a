/*
 * Declares a dual COM interface for the overflow elements of a graphics container, with calls to
 * add one IElement, delete one, or delete them all.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

	[ComImport]
	[Guid("9C0520C1-A0D8-11D2-A2FE-080009B6F22B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(256)]
	public interface IOverflowGraphicsContainer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteAllOverflowElements();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteOverflowElement([In][MarshalAs(UnmanagedType.Interface)] IElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddOverflowElement([In][MarshalAs(UnmanagedType.Interface)] IElement pElement);
	}
}
