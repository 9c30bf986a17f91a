/*
 * Lists metadata synchronization actions numbered 0 to 5, with accessed as 0, so an unset field
 * defaults to it.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Metadata synchronization action
	/// </summary>
	[Guid("5de04a81-24e4-11d3-a641-0008c7d3ae50")]
	public enum esriMetadataSyncAction
	{
		esriMSAAccessed = 000000,
		esriMSAAlways = 0x0001,
		esriMSACreated = 0x0002,
		esriMSANotCreated = 0x0003,
		esriMSAOverwrite = 0x0004,
		esriMSASelective = 0x0005,
	}
}
