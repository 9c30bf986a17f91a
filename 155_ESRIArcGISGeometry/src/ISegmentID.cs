/*
 * Declares an IUnknown COM interface that reads a fromID and toID pair through out parameters and
 * writes the same pair.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport]
	[Guid("703052BD-25F1-11D3-9F3F-00C04F6BDF0D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegmentID
	{
		void GetIDs(out int fromID, out int toID);

		void SetIDs(int fromID, int toID);
	}
}
