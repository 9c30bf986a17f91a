// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SystemUI
{
	/// <summary>
	/// Built-in cursor passed to ISystemMouseCursor.Load; no caller names a member yet.
	/// </summary>
	[Guid("86158759-8D95-4FED-87E0-28E09936428C")]
	public enum esriSystemMouseCursor
	{
	}
}
