/*
 * Import formats. PersonalGdb is 2 here but 0 in esriGDSExportFormat, so map between them by name,
 * not by number.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("FA4183FE-3D94-461E-BDC7-18DFC14735F4")]
	public enum esriGDSImportFormat
	{
		esriGDSImportFormatXmlWorkspace = 0,
		esriGDSImportFormatFileGDB = 1,
		esriGDSImportFormatPersonalGdb = 2,
	}
}
