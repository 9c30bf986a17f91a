/*
 * Names three window modes, valued 0, 1 and 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[Guid("639BBF41-5EAF-11D2-AF8E-006097DA3688")]
	public enum WindowModeConstants
	{
		moWindowed = 0,
		moOpaque = 1,
		moTransparent = 2
	}
}
