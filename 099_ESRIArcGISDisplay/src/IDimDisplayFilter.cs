/*
 * Declares a COM-imported display filter that extends IDisplayFilter with a single Apply call.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("673C151A-D04F-440B-80DB-183395E9D83F")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDimDisplayFilter : IDisplayFilter
	{
		/// <summary>
		/// Apply takes three device-context handles for background, foreground and destination, a
		/// clip rectangle given as left, top, right and bottom, and the destination's top-left
		/// position.
		/// </summary>
		void Apply([In, ComAliasName("esriSystem.OLE_HANDLE")] int backgroundHDC, [In, ComAliasName("esriSystem.OLE_HANDLE")] int foregroundHDC, [In, ComAliasName("esriSystem.OLE_HANDLE")] int destinationHDC, [In] int clipLeft, [In] int clipTop, [In] int clipRight, [In] int clipBottom, [In] int destinationLeft, [In] int destinationTop);
	}
}
