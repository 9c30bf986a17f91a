// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("151A1647-611B-4CA1-A85B-2007BAD2986E"), CoClass(typeof(AppROTClass))]
	public interface AppROT : IAppROT, IAppROTEvents_Event
	{
	}
}
