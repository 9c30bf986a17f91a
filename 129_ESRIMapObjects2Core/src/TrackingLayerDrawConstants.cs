/*
 * Names the two tracking layer drawing modes, numbered 0 and 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[Guid("D87D4B51-922F-11D5-A9CC-00104BB6FC1C")]
	public enum TrackingLayerDrawConstants
	{
		moDrawDirect = 0,
		moDrawSmooth = 1
	}
}
