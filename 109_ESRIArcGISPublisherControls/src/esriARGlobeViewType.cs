/*
 * Globe view choice: None is 0 and therefore the default, and Globe is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("5028DA4D-803E-4A8B-A349-19D0BC27CFD6")]
	public enum esriARGlobeViewType
	{
		esriARGlobeViewTypeNone,
		esriARGlobeViewTypeGlobe
	}
}
