/*
 * Two negative find options, -1 and -2, with a COM type Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("48D238E1-4C3B-4502-8A26-18D92F98D055")]
	public enum esriFindOption
	{
		/// <summary>
		/// Because both values are negative, a non-negative integer cast to this type matches no
		/// named member.
		/// </summary>
		esriFindAllLayers = -1,
		esriFindVisibleLayers = -2
	}
}
