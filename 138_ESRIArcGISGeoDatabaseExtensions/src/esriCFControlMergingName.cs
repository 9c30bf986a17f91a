/*
 * How names are merged: keep existing is 0, the default, and update existing is 1.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("80CB65F8-50D0-451E-A715-B5753632A9FA")]
	public enum esriCFControlMergingName
	{
		esriCFControlMergingKeepExistingNames = 0,
		esriCFControlMergingUpdateExistingNames = 1
	}
}
