/*
 * How attributes are merged: keep is 0, the default, and update is 1.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("F126370E-618B-4DFC-BDBA-3E7040D5ECEA")]
	public enum esriCFControlMergingAttributes
	{
		esriCFControlMergingKeepAttributes = 0,
		esriCFControlMergingUpdateAttributes = 1
	}
}
