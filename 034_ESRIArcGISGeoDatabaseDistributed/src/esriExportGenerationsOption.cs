/*
 * Which generations to export: unacknowledged, new, all or none. Numbering starts at 1, so 0 names
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("E453E13F-3DE9-495F-9C16-A2E56F220CFB")]
	public enum esriExportGenerationsOption
	{
		esriExportGenerationsUnAcknowledged = 1,
		esriExportGenerationsNew = 2,
		esriExportGenerationsAll = 3,
		esriExportGenerationsNone = 4,
	}
}
