/*
 * Lists the animation classes, numbered implicitly from 0 for generic to 4 for time.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Animation
{
	[Guid("F0D0F21F-03C2-4AD1-8685-866C30A9FF86")]
	public enum esriAnimationClass
	{
		esriAnimationClassGeneric,
		esriAnimationClassView,
		esriAnimationClassLayer,
		esriAnimationClassTimeLayer,
		esriAnimationClassTime
	}
}
