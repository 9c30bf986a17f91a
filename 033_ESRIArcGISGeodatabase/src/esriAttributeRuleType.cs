/*
 * Four attribute rule kinds, numbered 0 to 3: calculation, constraint, validation and session.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("95FFACFB-E2B3-46D7-918F-9A48A75EA52A")]
	public enum esriAttributeRuleType
	{
		esriARTCalculation = 0,
		esriARTConstraint = 1,
		esriARTValidation = 2,
		esriARTSession = 3
	}
}
