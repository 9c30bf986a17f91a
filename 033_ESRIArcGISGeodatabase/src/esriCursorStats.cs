/*
 * Two cursor statistics: rows the DBMS returned and rows a secondary spatial filter removed.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("0702F275-D8DF-45E3-9440-8C5434E631CD")]
	public enum esriCursorStats
	{
		esriCSRowsReturnedFromDBMS = 0,
		esriCSRowsRemovedBySecondarySpatialFilter = 1
	}
}
