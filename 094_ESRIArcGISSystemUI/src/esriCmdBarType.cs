// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SystemUI
{
	/// <summary>
	/// Kind of command bar a tool control is dropped on (IToolControl.OnDrop).
	/// </summary>
	[Guid("72E7B7E9-4218-4EC2-B523-0C95E799E795")]
	public enum esriCmdBarType
	{
		esriCmdBarTypeToolbar = 0,
	}
}
