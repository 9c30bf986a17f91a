/*
 * Exposes the native EMF exporter's single call, which returns an enhanced-metafile handle that
 * the OLE_HANDLE alias marshals as a 32-bit int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("7d4881e3-57c6-11d1-945e-080009eebecb")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IEmfExporter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		int TakeHENHMETAFILE();
	}
}
