/*
 * Case options taken by the unit-name methods of IARUnitConverter: Unchanged 0, Upper 1, Lower 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("D5015455-99A0-414A-9BF7-92B361B0CADE")]
	public enum esriARCaseAppearance
	{
		esriARCaseAppearanceUnchanged,
		esriARCaseAppearanceUpper,
		esriARCaseAppearanceLower
	}
}
