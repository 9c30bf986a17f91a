/*
 * Names the four drop stages, numbered 0 through 3 in declaration order.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SystemUI
{
	[Guid("BAE6C200-CD74-11D5-A9E6-00104BB6FC1C")]
	public enum esriControlsDropAction
	{
		esriDropEnter = 0,
		esriDropOver = 1,
		esriDropLeave = 2,
		esriDropped = 3,
	}
}
