using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Interface implemented by ESRI.ArcGIS.Geodatabase.GPTraceNetworkMembershipClass
	/// </summary>
	[Guid("B6AEC837-C378-4B14-96A6-568786CD6C97")]
	public interface IGPTraceNetworkMembership
	{
	}
}
