/*
 * Wraps a COM coclass whose single method, Create, takes a map frame as a COM interface pointer
 * and hands back an IMapGrid produced by the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[TypeLibType(2)]
	[Guid("FBECFD5F-D7D7-11D2-9F44-00C04F6BC78E")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CustomOverlayGridFactoryClass : CustomOverlayGridFactory, IMapGridFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMapGrid Create([In][MarshalAs(UnmanagedType.Interface)] IMapFrame MapFrame);
	}
}
