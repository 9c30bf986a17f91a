/*
 * Names the kinds of rule evaluation, numbered 0 to 6; validation rules hold 0, so an unset field
 * defaults to them.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("787666cc-e6ac-4a88-bf05-7e85150da598")]
	public enum esriEvaluationType
	{
		esriETValidationRules = 0,
		esriETContingentAttributeValues = 000001,
		esriETCalculationRules = 0x0002,
		esriETDomains = 0x0003,
		esriETSubtypes = 0x0004,
		esriETRelationshipClasses = 0x0005,
		esriETTopologyRules = 0x0006,
	}
}
