/*
 * Declares internal enumerations for dataset modes, combinable match flags and grouping formats,
 * giving every member an explicit integer value.
 */
using System;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
	internal enum DatasetModes
	{
		All = 0,
		Selection = 1,
		DefinitionQuery = 2,
		Extent = 3
	}

	[Flags]
	internal enum MatchFlags
	{
		None = 0,
		WorkspaceFilePathName = 1,
		WorkspaceFullPathName = 2,
		WorkspaceType = 4,
		SourceType = 8,
		DatasetBrowseName = 16,
		DatasetName = 32,
		DatasetType = 64,
		SubReportsDestRC = 128,
		/// <summary>
		/// SubReportsDestRC is 128, so this is 128 &lt;&lt; 5 = 4096, and the next member is 8192.
		/// No member uses the bit values 256 through 2048.
		/// </summary>
		SubReports = SubReportsDestRC << 5,
		SourceFieldsMatch = SubReports << 1
	}

	internal enum esriGroupingFormat
	{
		Normal			= 0,			//Default
		TextOneChar		= 1,
		TextTwoChar		= 2,
		TextThreeChar	= 3,
		TextFourChar	= 4,
		TextFiveChar	= 5,
		NumberTen		= 6,		//Number Range of 10
		NumberFifty		= 7,
		NumberOneHundred= 8,
		NumberFiveHundred=9,
		NumberOneThousand=10,
		NumberFiveThousand=11,
		NumberTenThousand=12,
		DateYear		= 13,
		DateQuarter		= 14,
		DateMonth		= 15,
		DateWeek		= 16,
		DateDay			= 17,
		DateHour		= 18,
		DateMinute		= 19
	}
}
