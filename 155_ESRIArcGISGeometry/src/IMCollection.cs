/*
 * Declares a COM interface that scales the collection's M values by a factor or shifts them by an
 * offset, each in one native call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geometry
{
	[Guid("01FAFF20-5191-11D2-92F6-0000F875171D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IMCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MultiplyMs(double factor);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OffsetMs(double Offset);
	}
}
