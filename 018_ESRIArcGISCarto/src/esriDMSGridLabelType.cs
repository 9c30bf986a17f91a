/*
 * Five label styles for degree-minute-second grids, numbered 0 to 4 in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("CE41C504-9DF9-11D2-AADE-000000000000")]
	public enum esriDMSGridLabelType
	{
		esriDMSGridLabelStandard,
		esriDMSGridLabelStacked,
		esriDMSGridLabelDD,
		esriDMSGridLabelDM,
		esriDMSGridLabelDS
	}
}
