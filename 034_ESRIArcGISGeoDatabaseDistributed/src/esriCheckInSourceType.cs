/*
 * Kinds of check-in source, numbered from 1, so the default value 0 matches no member.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("E5318B21-A7ED-4C8D-BC5D-197ED15A4001")]
	public enum esriCheckInSourceType
	{
		esriPersonalDeltaFile = 1,
		esriXMLDeltaFile = 2,
		esriCheckOutGDB = 3,
		esriFileGDBDelta = 4,
	}
}
