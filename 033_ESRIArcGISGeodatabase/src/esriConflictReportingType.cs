/*
 * Three conflict reporting choices, 0 to 2: IDs only, IDs with conflict attributes, all
 * attributes.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("789FB82B-11F7-11D3-9F3F-00C04F6BDDD9")]
	public enum esriConflictReportingType
	{
		esriCRTids = 0,
		esriCRTidsAndConflictAttributes = 1,
		esriCRTallAttributes = 2
	}
}
