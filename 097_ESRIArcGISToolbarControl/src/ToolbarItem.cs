// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("458f3b91-124e-4cd4-93d5-29793aa80298")]
	[CoClass(typeof(ToolbarItemClass))]
	public interface ToolbarItem : IToolbarItem
	{
	}
}
