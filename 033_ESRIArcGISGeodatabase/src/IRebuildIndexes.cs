/*
 * COM interop declaration of a native interface whose single method takes one boolean and is
 * dispatched by the runtime through the vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("D77CD399-A952-4E9F-A17C-7F2BC587146D")]
	[ComImport]
	public interface IRebuildIndexes
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RebuildIndexes([In] bool deltaOnly);
	}
}
