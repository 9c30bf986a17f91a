// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("CE17FB8E-75CF-4C44-B278-B33B7BCDD141"), CoClass(typeof(AppRefClass))]
	public interface AppRef : IApplication
	{
	}
}
