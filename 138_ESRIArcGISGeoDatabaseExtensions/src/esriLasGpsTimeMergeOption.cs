/*
 * GPS time merge options: reject is 0, the default, and clear is 1.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("8CFE7F26-4A1B-4040-A8EC-9CF0C434DC64")]
	public enum esriLasGpsTimeMergeOption
	{
		esriLasGpsTimeMergeReject,
		esriLasGpsTimeMergeClear
	}
}
