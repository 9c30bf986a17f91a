/*
 * Two annotation storage choices, in the map or in the database, numbered 0 and 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("BBC106EF-592F-FF1A-ACC1-F31FAA3D1E92")]
	public enum esriAnnotationStorageType
	{
		esriMapAnnotation,
		esriDatabaseAnnotation
	}
}
