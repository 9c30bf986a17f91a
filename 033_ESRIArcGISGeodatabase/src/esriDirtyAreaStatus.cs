namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Describes the state of propagation over a feature or an object during dirty area processing.
	/// </summary>
	[Guid("76b3c3c9-d8b5-48c0-8352-d131956599da")]
	public enum esriDirtyAreaStatus
	{
		/// <summary>
		/// Every status is a single bit from 0x01 to 0x20, so statuses combine with OR. For
		/// example, a deleted feature with an object error is 0x2 | 0x10 = 0x12.
		/// </summary>
		esriDASDisabled = 0,
		esriDASInsertedUpdatedFeature = 0x0001,
		esriDASDeletedFeature = 0x0002,
		esriDASModifiedObjects = 0x0004,
		esriDASFeatureError = 0x0008,
		esriDASObjectError = 0x0010,
		esriDASSubnetworkError = 0x0020,
	}
}
