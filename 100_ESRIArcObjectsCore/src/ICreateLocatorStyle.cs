/*
 * Hidden COM interface with one call that builds an ILocatorImpl from a property set of
 * initialization values; both values cross as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("600A589C-DDC1-11D3-9F74-00C04F8ED1C4"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICreateLocatorStyle
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		ILocatorImpl CreateLocatorStyleInstance([In, MarshalAs(UnmanagedType.Interface)] IPropertySet pInitializationProperties);
	}
}
