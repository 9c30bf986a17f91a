/*
 * Declares one COM call, Analyze, whose int tableComponents is passed by value; the native side
 * defines which values it accepts.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("60262917-D53F-4E0B-86FF-A916C3FB26BC")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDatasetAnalyze
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Analyze([In] int tableComponents);
	}
}
