// Written from its callers, in the shape and with the GUID of the same interface in part 106 (ESRI.ArcGIS.Controls).
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("85490941-3a6a-47c4-8e42-7f6997534ddf")]
	public interface ICommandPool
	{
	}
}
