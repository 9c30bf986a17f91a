// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("834b8449-5fc1-4072-8f2f-0ad0025243b8")]
	[CoClass(typeof(ToolbarMenuClass))]
	public interface ToolbarMenu : IToolbarMenu
	{
	}
}
