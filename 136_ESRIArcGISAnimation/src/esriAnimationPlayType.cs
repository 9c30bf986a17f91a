/*
 * Duration is 0 and Frames is 2, so the value 1 has no named member.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Animation
{
	[Guid("2F53C69D-9FC6-4EF2-B707-07F2E99C34D5")]
	public enum esriAnimationPlayType
	{
		esriAnimationPlayTypeDuration,
		esriAnimationPlayTypeFrames = 2
	}
}
