/*
 * Ground modes: default is 0, aggressive is 1, and conservative is 2.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("72CF17B8-2948-4E83-A957-B070599AF8D8")]
	public enum esriLasGroundOption
	{
		esriLasGroundDefault,
		esriLasGroundAggressive,
		esriLasGroundConservative
	}
}
