/*
 * A two-value appearance choice: Flat is 0 and also the default, and 3D is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("427D1624-570F-4C08-B697-D0DB714706CD")]
	public enum esriARAppearance
	{
		esriARAppearanceFlat,
		esriARAppearance3D
	}
}
