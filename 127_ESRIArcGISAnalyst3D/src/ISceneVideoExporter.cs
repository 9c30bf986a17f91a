/*
 * COM interface that sets a custom output size as a width and height, and reads both values back
 * through out parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("4251ba07-9106-11d5-b29f-00508bcdde28")]
	public interface ISceneVideoExporter
	{
		void PutCustomSize([In] int Width, [In] int height);
		void GetCustomSize(out int pWidth, out int pHeight);
	}
}
