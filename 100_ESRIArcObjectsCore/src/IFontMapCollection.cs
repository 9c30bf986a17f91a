/*
 * Declares an IUnknown-based COM interface that edits a collection of IFontMap objects by
 * appending, inserting at a position, removing at a position and clearing. The methods must keep
 * this order, because COM binds them by vtable slot.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, InterfaceType((short) 1), TypeLibType((short) 256), Guid("7539E7DD-2D89-11D3-9FC6-00C04F6BC8DD")]
	public interface IFontMapCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFontMap FontMap);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFontMap FontMap);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();
	}
}
