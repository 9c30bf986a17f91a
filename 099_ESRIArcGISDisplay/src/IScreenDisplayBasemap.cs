/*
 * Declares a COM interface with two vtable slots: one sets a basemap-mode flag from a bool, and
 * one reads back whether that mode is active.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	[ComImport]
	[Guid("5002adae-af04-42de-86c0-93ec8c6be487")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IScreenDisplayBasemap
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableBasemapMode([In] bool bYesNo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsBasemapModeActivated();
	}
}
