/*
 * Exposes a single read-write point property, Location, which is marshaled as a COM interface
 * pointer in both directions.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

	[ComImport]
	[Guid("021D7FFF-9018-454A-9827-CFA428531DE6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditLocation
	{
		[DispId(1610678272)]
		IPoint Location
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}


}
