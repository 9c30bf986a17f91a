/*
 * Lists four play modes that combine once or loop with forward or reverse, valued 0 to 3.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Animation
{
	[Guid("ACB7936D-C114-4211-98C6-393E67DB63E0")]
	public enum esriAnimationPlayMode
	{
		esriAnimationPlayOnceForward,
		esriAnimationPlayOnceReverse,
		esriAnimationPlayLoopForward,
		esriAnimationPlayLoopReverse
	}
}
