/*
 * Defines two appearance codes, flat as 0 and 3D as 1.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SystemUI
{
	[Guid("042A8738-91A2-456B-8ACE-D92F37890F89")]
	public enum esriControlsAppearance
	{
		esriFlat = 0,
		esri3D = 1,
	}
}
