/*
 * Distance units keyed by explicit codes that are not consecutive, so the values can't serve as
 * indexes or ranges, and declaration order doesn't match numeric order.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("C668F059-A910-408E-82E9-A547934E3399")]
	public enum esriCadastralDistanceUnits
	{
		esriCDUMeter = 9001,
		esriCDUFoot = 9002,
		esriCDUChain = 9097,
		esriCDULink = 9098,
		esriCDURod = 109010,
		esriCDUUSSurveyFoot = 9003,
		esriCDUUSSurveyChain = 9033,
		esriCDUUSSurveyLink = 9034,
		esriCDUUSSurveyRod = 109011
	}
}
