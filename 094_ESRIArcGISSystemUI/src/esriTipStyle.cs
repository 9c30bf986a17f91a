// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SystemUI
{
	/// <summary>
	/// How a control draws its map or scene tips; no caller names a value yet.
	/// </summary>
	[Guid("53773B53-FDE1-4ECB-AC6F-27C2CC98BB62")]
	public enum esriTipStyle
	{
	}
}
