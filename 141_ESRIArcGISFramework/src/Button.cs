// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.SystemUI;

	[ComImport, Guid("2529F247-D5EC-4250-9368-DA5669DFF260"), CoClass(typeof(ButtonClass))]
	public interface Button : ICommand
	{
	}
}
