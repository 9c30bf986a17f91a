namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// the connectivity status of a given junction eid
	/// </summary>
	[Guid("e7e2b462-419e-4b0f-a471-071c4120c2fc")]
	public enum esriJunctionConnectivityStatus
	{
		/// <summary>
		/// Both (3) equals EndPoint|Midspan, the two single statuses combined.
		/// </summary>
		esriJCSNone = 000000,
		esriJCSEndPoint = 0x0001,
		esriJCSMidspan = 0x0002,
		esriJCSBoth = 0x0003,
	}
}
