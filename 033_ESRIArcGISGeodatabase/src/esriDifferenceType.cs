namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Specifies the type of difference for a feature returned by IDifferenceCursor.
	/// </summary>
	[Guid("f2762e9d-74f1-11d2-aadb-00c04fa37585")]
	public enum esriDifferenceType
	{
		/// <summary>
		/// Insert is 0, so a default-initialized value reads as an insert, not as no difference.
		/// </summary>
		esriDifferenceTypeInsert = 0,
		esriDifferenceTypeDeleteNoChange = 1,
		esriDifferenceTypeUpdateNoChange = 2,
		esriDifferenceTypeUpdateUpdate = 3,
		esriDifferenceTypeUpdateDelete = 4,
		esriDifferenceTypeDeleteUpdate = 5,
	}
}
