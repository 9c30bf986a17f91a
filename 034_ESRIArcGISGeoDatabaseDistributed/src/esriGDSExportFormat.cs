/*
 * Export formats numbered from 0. FileGDB is 2 here but 1 in esriGDSImportFormat, so never cast
 * between the two enums.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("A4DD1041-7F9E-4920-949E-D1A603C544CD")]
	public enum esriGDSExportFormat
	{
		esriGDSExportFormatPersonalGdb = 0,
		esriGDSExportFormatXml = 1,
		esriGDSExportFormatFileGDB = 2,
		esriGDSExportFormatFileGDBTransport = 3,
		esriGDSExportFormatSqliteGDB = 4,
	}
}
