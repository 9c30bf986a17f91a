// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("2996D4BC-2621-4295-B7C5-1056F3F536F7"), CoClass(typeof(ColorBrowserClass))]
	public interface ColorBrowser : IColorBrowser
	{
	}
}
