/*
 * Void fill methods start at 1, leaving the default 0 unnamed: no fill 1, simple 2, interpolation
 * 3.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("F6073430-94B8-4C86-AC35-BB28226B04DF")]
	public enum esriPointToRasterVoidFillMethod
	{
		esriPointToRasterVoidFillNoFill = 1,
		esriPointToRasterVoidFillSimple = 2,
		esriPointToRasterVoidFillInterpolation = 3
	}
}
