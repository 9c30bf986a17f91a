/*
 * Imports by IID an IUnknown-based COM callback interface; the native side calls MessageAdded,
 * passing each IGPMessage as an interface pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	// Definition of interface: ESRI.ArcGIS.Geodatabase.IGPMessagesCallback
	[Guid("1264C9A8-0AFE-4903-87BA-A39B1F72779D")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPMessagesCallback
	{
		void MessageAdded([In][MarshalAs(UnmanagedType.Interface)] IGPMessage Message);
	}
}
