// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("BFAE0795-9994-4A1D-8A47-66B4E24EEBA2")]
	public interface ICustomColorPalette
	{

	}
}
