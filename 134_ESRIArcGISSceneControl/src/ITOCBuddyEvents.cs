/*
 * Declares managed handler delegates for two buddy events: an active-view change flagged as
 * scale-only or not, and replacement by a new active view.
 */
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.SceneControl
{
	[ComVisible(false)]
	public delegate void ITOCBuddyEvents_ActiveViewChangedEventHandler([In] bool OnlyScaleChange);

	[ComVisible(false)]
	public delegate void ITOCBuddyEvents_ActiveViewReplacedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView pNewActiveView);
}
