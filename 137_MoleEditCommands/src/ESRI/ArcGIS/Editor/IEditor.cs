// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Editor
{
	[ComImport, Guid("82867518-0ADD-479E-BB36-32EE65C37900"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditor
	{
	}
}
