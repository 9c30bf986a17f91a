/*
 * A parameterless delegate that matches IPageEvents.PageColorChanged and is hidden from COM.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[ComVisible(false)]
	public delegate void IPageEvents_PageColorChangedEventHandler();
}
