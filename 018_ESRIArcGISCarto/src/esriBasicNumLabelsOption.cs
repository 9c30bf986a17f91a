/*
 * Four label-count options for a basic overposter, numbered 0 to 3 in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("3141F2F9-38E2-11D1-8809-080009EC732A")]
	public enum esriBasicNumLabelsOption
	{
		esriNoLabelRestrictions,
		esriOneLabelPerName,
		esriOneLabelPerShape,
		esriOneLabelPerPart
	}
}
