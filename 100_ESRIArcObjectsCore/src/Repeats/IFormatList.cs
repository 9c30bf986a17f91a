/*
 * Declares an IUnknown-based COM interface with one lookup, Item, which takes an int position and
 * returns an IFormatData interface pointer.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, TypeLibType((short) 256), InterfaceType((short) 1), Guid("34BD97E1-5ED8-11D3-80EA-00500462E955")]
	public interface IFormatList
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcObjects.Core.IFormatData Item([In] int Index);
	}
}
