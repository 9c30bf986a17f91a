using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Interface implemented by ESRI.ArcGIS.Geodatabase.GPUtilityNetworkMembershipClass
	/// </summary>
	[Guid("0EF2B45B-C21C-4AB3-83BB-C81AA9C92FAA")]
	public interface IGPUtilityNetworkMembership
	{
	}
}
