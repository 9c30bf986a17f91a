/*
 * Three record sampling modes numbered 0 to 2, with all records as 0.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("427788F1-31FE-11D2-AAF0-00C04FA334B3")]
	public enum esriDataSampling
	{
		esriAllRecords,
		esriRandomRecords,
		esriEveryNthRecord
	}
}
