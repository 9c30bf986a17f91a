/*
 * Lets a 3D marker symbol be built from a file whose name is marshaled as a BSTR, and offers a
 * call that restricts access to its shape.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComImport]
	[Guid("773F7272-AEFB-11D5-8112-00C04FA0ADF8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMarker3DSymbol
	{
		void CreateFromFile([In,MarshalAs(UnmanagedType.BStr)]string FileName);

		void RestrictAccessToShape();
	}
}
