/*
 * Triggering events Insert, Update and Delete run from 0, with NotApplicable below them at -1.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("014BCA49-011C-49B3-BE42-58C56E8C1642")]
	public enum esriAttributeRuleTriggeringEvent
	{
		esriARTENotApplicable = -1,
		esriARTEInsert = 0,
		esriARTEUpdate = 1,
		esriARTEDelete = 2
	}
}
