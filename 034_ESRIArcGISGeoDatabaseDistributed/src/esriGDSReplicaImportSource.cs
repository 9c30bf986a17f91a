/*
 * Delta sources for replica import, numbered 0 to 3. XML is 0 here while the XML export format is
 * 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("AC6C973A-0362-4DF1-BA44-C165B1BC4F30")]
	public enum esriGDSReplicaImportSource
	{
		esriGDSReplicaImportSourceDeltaXmlFile = 0,
		esriGDSReplicaImportSourceDeltaPersonalGDB = 1,
		esriGDSReplicaImportSourceDeltaFileGDB = 2,
		esriGDSReplicaImportSourceDeltaSqliteGDB = 3,
	}
}
