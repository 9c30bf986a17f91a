/*
 * Declares a parameterless void delegate hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
	[ComVisible(false)]
	public delegate void IVersionEvents_OnRefreshVersionEventHandler();
}
