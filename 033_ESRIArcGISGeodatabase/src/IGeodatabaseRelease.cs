/*
 * Exposes a single Upgrade call on a native geodatabase through its IUnknown vtable, with no
 * arguments and no result.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("FE8F2FEC-85AE-11D4-A0CA-00C04F6BDD84")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeodatabaseRelease
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Upgrade();
	}
}
