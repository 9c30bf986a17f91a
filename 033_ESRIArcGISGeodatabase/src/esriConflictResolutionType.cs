/*
 * Which version wins a conflict: target at 0, edit version at 1.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("788FB82B-11F7-11D3-9F3F-00C04F6BDDD9")]
	public enum esriConflictResolutionType
	{
		esriCRTFavorTargetVersion = 0,
		esriCRTFavorEditVersion = 1
	}
}
