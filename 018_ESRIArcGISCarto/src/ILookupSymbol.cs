/*
 * Declares a COM interface that picks a symbol for a feature, with a firstPass flag passed along,
 * and a ResetLookupSymbol call that receives a symbol; both are bound to vtable slots in the order
 * they are declared.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("736A377D-A1EB-4CE4-84B9-90F9588374C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILookupSymbol
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISymbol LookupSymbol([In] bool firstPass, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetLookupSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
	}
}
