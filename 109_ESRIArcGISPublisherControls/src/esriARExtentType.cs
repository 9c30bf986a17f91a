/*
 * The extent constraint returned by IARPageLayout.get_MapExtentType: NotFixed 0, FixedScale 1,
 * FixedExtent 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("8966A6EC-6ACB-4664-B371-F8700BDB1DEA")]
	public enum esriARExtentType
	{
		esriARExtentTypeNotFixed,
		esriARExtentTypeFixedScale,
		esriARExtentTypeFixedExtent
	}
}
