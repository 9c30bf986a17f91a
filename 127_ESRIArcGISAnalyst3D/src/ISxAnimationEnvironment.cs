/*
 * COM interface that writes a play interval as a begin time and an end time, both doubles, and
 * reads them back through out parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("a4c0b647-82ad-11d5-b29b-00508bcdde28")]
	public interface ISxAnimationEnvironment
	{
		void GetPlayInterval(out double pBeginTime, out double pEndTime);
		void PutPlayInterval([In] double BeginTime, [In] double EndTime);
	}
}
