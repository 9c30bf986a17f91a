/*
 * Transport modes, embedded, by URL or uploaded, with values 0 to 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("B308FFC7-4F9A-4CC2-82E6-B97930BA1F86")]
	public enum esriGDSTransportType
	{
		esriGDSTransportTypeEmbedded = 0,
		esriGDSTransportTypeUrl = 1,
		esriGDSTransportTypeUpload = 2,
	}
}
