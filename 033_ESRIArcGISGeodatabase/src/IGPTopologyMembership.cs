using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Interface implemented by ESRI.ArcGIS.Geodatabase.GPTopologyMembershipClass
	/// </summary>
	[Guid("0AA8E6C2-9536-4980-B265-2AD78409F145")]
	public interface IGPTopologyMembership
	{
	}
}
