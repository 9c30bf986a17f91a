// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUI
{
	/// <summary>
	/// Reads back what a toolbar definition wrote into an item definition (IItemDef): the item's class id and
	/// whether it starts a group.
	/// </summary>
	[Guid("3C8B5AD4-B7E3-42FE-9A40-DC7314E848CE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IItemDefAdmin
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsGroup();
		[MethodImpl(MethodImplOptions.InternalCall)]
		Guid GetCLSID();
	}
}
