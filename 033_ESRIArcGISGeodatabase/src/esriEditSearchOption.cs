namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Options to indicate whether a search should return both basic and delta features 
	/// or only one or the other (without duplicates).
	/// </summary>
	[Guid("79b3429a-a42f-11d2-83e8-080009b443ef")]
	public enum esriEditSearchOption
	{
		/// <summary>
		/// Both is 1 and no member is 0, so a default-initialized option matches no member.
		/// </summary>
		esriEditSearchBoth = 000001,
		esriEditSearchBasicOnly = 0x0002,
		esriEditSearchDeltaOnly = 0x0003,
		esriEditSearchNewDeltaOnly = 0x0004,
		esriEditSearchDeletedBasicOnly = 0x0005,
	}
}
