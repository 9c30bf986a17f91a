/*
 * Area units with implicit values 0 to 11 in declaration order, from esriCAUImperial at 0 to
 * esriCAUSections at 11, so inserting a member renumbers the rest.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("ED90A0DC-EB73-4A6B-8461-F3DC7CC82CF5")]
	public enum esriCadastralAreaUnits
	{
		esriCAUImperial,
		esriCAUMetric,
		esriCAUSquareMeter,
		esriCAUHectare,
		esriCAUAcre,
		esriCAUSquareRods,
		esriCAURoods,
		esriCAUPerches,
		esriCAUSquareFoot,
		esriCAUSquareUSFoot,
		esriCAUQuarterSections,
		esriCAUSections
	}
}
