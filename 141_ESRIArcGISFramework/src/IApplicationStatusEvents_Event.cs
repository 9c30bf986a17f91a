// Written from its callers.
namespace ESRI.ArcGIS.Framework
{
  using System.Runtime.InteropServices;

	[ComVisible(false)]
	public interface IApplicationStatusEvents_Event
	{
	}
}
