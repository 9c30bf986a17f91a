// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.SystemUI;

	[ComImport, Guid("F984EC77-F425-449F-BDCB-4681EF4FD7A4"), CoClass(typeof(ToolControlClass))]
	public interface ToolControl : ICommand
	{
	}
}
