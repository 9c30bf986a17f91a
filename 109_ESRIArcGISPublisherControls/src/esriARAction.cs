/*
 * Lists the action kinds as consecutive values, from MapProperties (0) to AnimationStopped (5).
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("D5D5B8CB-347F-4414-B5CC-7DB8F8C80EF2")]
	public enum esriARAction
	{
		esriARActionMapProperties,
		esriARActionLayerProperties,
		esriARActionHyperlink,
		esriARActionIdentify,
		esriARActionAnimationStarted,
		esriARActionAnimationStopped
	}
}
