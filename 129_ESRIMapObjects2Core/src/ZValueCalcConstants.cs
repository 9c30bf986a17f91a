/*
 * Names the maximum, minimum and mean Z value choices, numbered 0 to 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[Guid("CA6C8A50-40D5-11D2-8AFA-0060082D41FB")]
	public enum ZValueCalcConstants
	{
		moMaxZValue = 0,
		moMinZValue = 1,
		moMeanZValue = 2
	}
}
