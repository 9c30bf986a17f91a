/*
 * Parameterless void delegate, hidden from COM by ComVisible(false).
 */
namespace ESRI.ArcGIS.Framework
{
  using System.Runtime.InteropServices;


	[ComVisible(false)]
	public delegate void IApplicationStatusEvents_InitializedEventHandler();
}
