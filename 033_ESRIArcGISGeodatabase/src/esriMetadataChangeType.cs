namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Describes the type of change to metadata
	/// </summary>
	[Guid("04c10c68-d31f-4070-b42b-f8e3b771fb54")]
	public enum esriMetadataChangeType
	{
		/// <summary>
		/// A rule was added
		/// </summary>
		esriMCTAddRule = 000000,
		/// <summary>
		/// A rule was deleted
		/// </summary>
		esriMCTDeleteRule = 000001,
		/// <summary>
		/// The tolerance values were changed
		/// </summary>
		esriMCTChangeTolerance = 0x0002,
		/// <summary>
		/// The attribute mapping was changed
		/// </summary>
		esriMCTAttributeMapping = 0x0003,
		/// <summary>
		/// The default connectivity policy was changed
		/// </summary>
		esriMCTConnectivityPolicy = 0x0004,
	}
}
