/*
 * Target formats for exporting data changes, valued 1 to 4, so the default 0 is no member.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("25AC77E6-179E-4E6B-BB1E-C6C02D342A80")]
	public enum esriExportDataChangesOption
	{
		esriExportToAccess = 1,
		esriExportToXML = 2,
		esriExportToFileGDB = 3,
		esriExportToSqliteGDB = 4,
	}
}
