/*
 * Field slots of a control-point import record, numbered 0 to 9 in declaration order, so inserting
 * a member shifts every later value.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("75DA9E9D-591A-4C64-A7A8-3DB360B4A14C")]
	public enum esriCFControlImpAttributeField
	{
		esriCFControlImpFieldX,
		esriCFControlImpFieldY,
		esriCFControlImpFieldZ,
		esriCFControlImpFieldName,
		esriCTControlImpFieldPointID,
		esriCFControlImpFieldAccuracyXY,
		esriCFControlImpFieldAccuracyZ,
		esriCFControlImpFieldSurveyDate,
		esriCFControlImpFieldActive,
		esriCFControlImpFieldType
	}
}
