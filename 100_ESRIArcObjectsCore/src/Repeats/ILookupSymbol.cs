/*
 * Declares a COM interface whose LookupSymbol returns an ISymbol for an IFeature, with a firstPass
 * flag passed alongside. ResetLookupSymbol hands a symbol back. Both calls go straight to native
 * code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;


namespace ESRI.ArcObjects.Core
{
	[Guid("736A377D-A1EB-4CE4-84B9-90F9588374C2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface ILookupSymbol
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		ISymbol LookupSymbol([In] bool firstPass, [In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetLookupSymbol([In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
	}
}
