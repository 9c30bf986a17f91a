/*
 * Derived animation interface that redeclares both base methods with new. COM interop in .NET
 * needs inherited members listed again, so that they fill the first slots of the derived vtable.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("f406fe81-1101-47eb-9a45-5c4f64b9a0f0")]
	public interface ISxAnimationEnvironment2 : ISxAnimationEnvironment
	{
		new void GetPlayInterval(out double pBeginTime, out double pEndTime);
		new void PutPlayInterval([In] double BeginTime, [In] double EndTime);
	}
}
