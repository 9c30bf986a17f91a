// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.SystemUI;

	[ComImport, Guid("113E41CA-DFE1-4858-AA99-0AA39D7784DD"), CoClass(typeof(ToolClass))]
	public interface Tool : ICommand
	{
	}
}
